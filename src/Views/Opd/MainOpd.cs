/*
 * Hosts the menu for OPD users on top of MainWindow. Every menu click builds a fresh form and
 * passes it to ShowChildForm, or to ShowDialogForm for the signature, letter-verification and
 * password forms. The only state read here comes from Globals: it sets the service-desk menu's
 * visibility and fills the signature form's user fields. One DataDisposisi form class serves five
 * menus, each told apart by a two-letter code and a window title.
 */
using System;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Core;
using id.go.torlator.mhdoc.Views.Opd.Arsip;
using id.go.torlator.mhdoc.Views.Opd.Disposisi;
using id.go.torlator.mhdoc.Views.Opd.KirimDokumen;
using id.go.torlator.mhdoc.Views.Opd.MultiDokumen;
using id.go.torlator.mhdoc.Views.Opd.SuratKenpa;
using id.go.torlator.mhdoc.Views.Opd.Pegawai;
using id.go.torlator.mhdoc.Views.Opd.ServiceDesk;
using id.go.torlator.mhdoc.Views.Opd.SuratKeluar;
using id.go.torlator.mhdoc.Views.Opd.SuratMasuk;

namespace id.go.torlator.mhdoc.Views.Opd
{
    /// <summary>
    /// Main window of OPD staff (every grup but "0").
    /// </summary>
    public sealed partial class MainOpd : MainWindow
    {
        public MainOpd()
        {
            // Runs first so the menu controls exist before the next line changes one of them.
            InitializeComponent();
            // Service-desk requests are received by the KOMINFO office (OPD 1).
            MenuServiceDesk.Visible = Globals.UserOpdId == 1;
        }

        /// <summary>
        /// Each click creates a new form instance, and this class keeps no reference to it.
        /// </summary>
        private void MenuCutiPegawai_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataCutiPegawai());
        }

        private void MenuSuratMasuk_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataSuratMasuk());
        }

        private void MenuDisposisiSuratMasuk_Click(object sender, EventArgs e)
        {
            // The code argument is all that separates the disposition menus: SM here, SL for sent
            // documents, SK for outgoing letters, SH for multi-documents and KP for Kenpa, each
            // with its own title.
            ShowChildForm(new DataDisposisi("SM", "Disposisi Surat Masuk"));
        }

        private void MenuKirimDokumen_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataKirimDokumen());
        }

        private void MenuDisposisiKirimDokumen_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataDisposisi("SL", "Disposisi Kirim Dokumen"));
        }

        private void MenuFormatSurat_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataFormatSurat());
        }

        private void MenuTandaTangan_Click(object sender, EventArgs e)
        {
            // Fills the signature form with the current user's id, full name and login. UserId is
            // read with .Value, so a user id must already be set before this menu is used.
            ShowDialogForm(new InputImageSign
            {
                IdUser = Globals.UserId.Value, NamaUser = Globals.UserNamaLengkap, NikUser = Globals.UserLogin
            });
        }

        private void MenuSuratKeluar_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataSuratKeluar());
        }

        private void MenuDisposisiSuratKeluar_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataDisposisi("SK", "Disposisi Surat Keluar"));
        }

        private void MenuEvent_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataEvent());
        }

        private void MenuAbsensiEvent_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataAbsensiEvent());
        }

        private void MenuPengumuman_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataPengumuman());
        }

        private void MenuServiceDesk_Click(object sender, EventArgs e)
        {
            // Reachable only when the constructor left the menu visible, that is for UserOpdId 1.
            ShowChildForm(new DataServiceDesk());
        }

        private void MenuDataMultiDokumen_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataMultiDokumen());
        }

        private void MenuMultiDokumenMasuk_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataDisposisi("SH", "Disposisi Multi Dokumen"));
        }

        private void MenuArsip_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataArsip());
        }

        private void MenuVerifikasiSurat_Click(object sender, EventArgs e)
        {
            // Goes through ShowDialogForm, like the password and signature forms, rather than
            // opening as a child form.
            ShowDialogForm(new VerifikasiSurat());
        }

        private void MenuDataKenpa_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataKenpa());
        }

        private void MenuKenpaMasuk_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataDisposisi("KP", "Disposisi Kenpa"));
        }

        private void MenuUbahPassword_Click(object sender, EventArgs e)
        {
            ShowDialogForm(new UbahPassword());
        }

        private void MenuKeluar_Click(object sender, EventArgs e)
        {
            // Closes this main window directly, with no confirmation step here.
            Close();
        }
    }
}
