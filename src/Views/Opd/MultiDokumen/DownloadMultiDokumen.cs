/*
 * Downloads the files of letter SuratId in three steps: Load asks for a folder, a BackgroundWorker
 * calls the controller with that folder, and each progress report updates the bar until completion
 * closes the form. FormClosing refuses to close while the worker is busy.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Opd.MultiDokumen
{
    /// <summary>
    /// Downloads every file of a multi-document letter (SuratId) into a chosen folder on a
    /// BackgroundWorker, showing the progress; closes itself when done.
    /// </summary>
    public sealed partial class DownloadMultiDokumen : Form
    {
        private readonly MultiDokumenController _controller = new MultiDokumenController();
        private string _downFolder;
        /// <summary>
        /// File count written by the controller through the out argument and used as the bar's
        /// maximum, so it must be assigned before the first progress report.
        /// </summary>
        private int _rowCount;

        /// <summary>
        /// Must be set before the form is shown, since Load starts the download.
        /// </summary>
        public int SuratId;

        public DownloadMultiDokumen()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private void DownloadMultiDokumen_Load(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog { Description = "Pilih folder download file Multi Dokumen" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK || string.IsNullOrWhiteSpace(dialog.SelectedPath))
                {
                    // Cancelling the dialog or choosing no folder closes the form before the
                    // worker starts, so FormClosing lets it close.
                    Close();
                    return;
                }
                _downFolder = dialog.SelectedPath;
            }
            BWorkerDownload.RunWorkerAsync();
        }

        private void DownloadMultiDokumen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The worker reports to this form, so it stays open until the worker ends.
            e.Cancel = BWorkerDownload.IsBusy;
        }

        private void BWorkerDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            _controller.DownloadFileSurat(SuratId, BWorkerDownload, _downFolder, out _rowCount, this);
        }

        private void BWorkerDownload_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress counts files, not percent: with _rowCount 4 and a report of 2, the bar
            // stands at half.
            ProgressBarDownload.Maximum = _rowCount;
            ProgressBarDownload.Value = e.ProgressPercentage;
            // Each report must carry a status object, or ToString fails here.
            LabelStatus.Text = e.UserState.ToString();
        }

        private void BWorkerDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // IsBusy is already false at this point, so FormClosing allows this close whether
            // DoWork ended normally or threw.
            Close();
        }
    }
}
