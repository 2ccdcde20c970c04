using System;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Core;
using id.go.torlator.mhdoc.Views.Opd.Pegawai;
using id.go.torlator.mhdoc.Views.Opd.ServiceDesk;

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
            // Service-desk requests are received by the KOMINFO office (OPD 1).
            MenuServiceDesk.Visible = Globals.UserOpdId == 1;
        }

        private void MenuCutiPegawai_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataCutiPegawai());
        }

        private void MenuPengumuman_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataPengumuman());
        }

        private void MenuServiceDesk_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataServiceDesk());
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
