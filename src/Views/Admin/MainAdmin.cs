/*
 * Main administrator window, where each Data or Pengaturan menu item opens one screen through the
 * MainWindow base. List screens go through ShowChildForm. Single-entry and settings forms go
 * through ShowDialogForm, such as the signature image, letter verification, and the password, API,
 * data and eSign settings.
 */
using System;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Core;
using id.go.torlator.mhdoc.Views.Opd.ServiceDesk;

namespace id.go.torlator.mhdoc.Views.Admin
{
    /// <summary>
    /// Main window of the system administrator (grup "0").
    /// </summary>
    public sealed partial class MainAdmin : MainWindow
    {
        public MainAdmin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each handler creates a new instance on every click, so a screen holds no state from an
        /// earlier opening.
        /// </summary>
        private void MenuDataOpd_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataOpd());
        }

        private void MenuDataPegawai_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataPegawai());
        }

        private void MenuMutasiPegawai_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataMutasiPegawai());
        }

        private void MenuFormatSurat_Click(object sender, EventArgs e)
        {
            // IsAdmin is set in the initializer, so it already holds before the base class shows
            // the form; the same applies to the event and attendance screens below.
            ShowChildForm(new DataFormatSurat { IsAdmin = true });
        }

        private void MenuImageSign_Click(object sender, EventArgs e)
        {
            ShowDialogForm(new InputImageSign());
        }

        private void MenuEvent_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataEvent { IsAdmin = true });
        }

        private void MenuAbsensiEvent_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataAbsensiEvent { IsAdmin = true });
        }

        private void MenuSimak_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataSimak());
        }

        private void MenuPengumuman_Click(object sender, EventArgs e)
        {
            ShowChildForm(new DataPengumuman());
        }

        private void MenuServiceDesk_Click(object sender, EventArgs e)
        {
            // The service desk list is the one screen taken from the Opd.ServiceDesk namespace,
            // and it is opened here without any extra setting.
            ShowChildForm(new DataServiceDesk());
        }

        private void MenuMonitoringSurat_Click(object sender, EventArgs e)
        {
            ShowChildForm(new MonitoringSurat());
        }

        private void MenuVerifikasiSurat_Click(object sender, EventArgs e)
        {
            ShowDialogForm(new VerifikasiSurat());
        }

        private void MenuUbahPassword_Click(object sender, EventArgs e)
        {
            ShowDialogForm(new UbahPassword());
        }

        private void MenuPengaturanApi_Click(object sender, EventArgs e)
        {
            ShowDialogForm(new PengaturanApi());
        }

        private void MenuPengaturanData_Click(object sender, EventArgs e)
        {
            ShowDialogForm(new PengaturanData());
        }

        private void MenuPengaturanSign_Click(object sender, EventArgs e)
        {
            ShowDialogForm(new PengaturanSign());
        }

        private void MenuKeluar_Click(object sender, EventArgs e)
        {
            // Keluar only closes this window; what follows is left to the MainWindow base and the
            // code that opened it.
            Close();
        }
    }
}
