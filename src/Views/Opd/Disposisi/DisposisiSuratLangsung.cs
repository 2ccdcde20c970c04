/*
 * Shows one directly sent document in a fixed dialog. The caller sets DisposisiId and IsOut before
 * showing it. Load asks DisposisiController for the detail and copies its properties into the
 * labels. DOWNLOAD passes that same controller's SuratId and FileLampiran, with a per-form
 * temporary folder, to KirimDokumenController, and closing the form deletes that folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Opd.Disposisi
{
    /// <summary>
    /// A document sent straight to the user (or by the user, IsOut): its subject, message and file,
    /// which DOWNLOAD saves where the user picks.
    /// </summary>
    public sealed partial class DisposisiSuratLangsung : Form
    {
        private readonly DisposisiController _controller = new DisposisiController();
        private readonly KirimDokumenController _kirimDokumen = new KirimDokumenController();

        /// <summary>The download waits here before it is saved; removed on close.</summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();

        /// <summary>
        /// Must be set before the form is shown, because Load reads it once.
        /// </summary>
        public int DisposisiId;
        public bool IsOut;

        public DisposisiSuratLangsung()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void DisposisiSuratLangsung_Load(object sender, EventArgs e)
        {
            // If the fetch fails the form closes at once, so the labels are never filled from a
            // controller whose fields were not loaded.
            if (!_controller.DetailDisposisiSuratLangsung(DisposisiId, IsOut, this))
            {
                Close();
                return;
            }

            LabelTanggalDisposisi.Text = _controller.DispoTanggal;
            // Sender and recipient share one label, e.g. "A kepada B".
            LabelPengirim.Text = $"{_controller.DispoPengirim} kepada {_controller.DispoPenerima}";
            LabelTanggalSurat.Text = _controller.TanggalSurat;
            LabelPerihal.Text = _controller.Perihal;
            LabelPesan.Text = _controller.DispoPesan;
            LabelFile.Text = _controller.FileLampiran;
        }

        private async void ButtonDownload_Click(object sender, EventArgs e)
        {
            // Uses the SuratId and FileLampiran that Load left on _controller, so it relies on
            // Load having succeeded.
            await _kirimDokumen.DownloadFileSurat(_tempFolder, _controller.SuratId, _controller.FileLampiran, this);
        }

        private void DisposisiSuratLangsung_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The folder name is only generated, never created here, so the folder may not
                // exist. Any error while deleting is swallowed so closing never fails.
                if (Directory.Exists(_tempFolder)) Directory.Delete(_tempFolder, true);
            }
            catch (Exception)
            {
            }
        }
    }
}
