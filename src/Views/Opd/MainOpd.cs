using System;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Core;
using id.go.torlator.mhdoc.Views.Opd.Disposisi;
using id.go.torlator.mhdoc.Views.Opd.MultiDokumen;
using id.go.torlator.mhdoc.Views.Opd.SuratKenpa;
using id.go.torlator.mhdoc.Views.Opd.Pegawai;

namespace id.go.torlator.mhdoc.Views.Opd
{
    /// <summary>
    /// Main window of OPD staff (every grup but "0").
    /// </summary>
    public sealed partial class MainOpd : MainWindow
    {
        public MainOpd()
        {
            InitializeComponent();
        }

        private void MenuCutiPegawai_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataCutiPegawai());
        }

        private void MenuDataMultiDokumen_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataMultiDokumen());
        }

        private void MenuMultiDokumenMasuk_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataDisposisiSuratKhusus("0"));
        }

        private void MenuMultiDokumenTerkirim_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataDisposisiSuratKhusus("1"));
        }

        private void MenuDataKenpa_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataKenpa());
        }

        private void MenuKenpaMasuk_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataDisposisiKenpa("0"));
        }

        private void MenuKenpaTerkirim_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataDisposisiKenpa("1"));
        }

        private void MenuUbahPassword_Click(object sender, EventArgs e)
        {
            ShowDialogForm(new UbahPassword());
        }

        private void MenuKeluar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
