/*
 * Asks for a folder when the window loads, then runs KenpaController.DownloadFileKenpa for KenpaId
 * on a BackgroundWorker, passing it the worker, the folder and this form. The worker's progress
 * reports drive the progress bar and status label. Closing mid-download asks for confirmation
 * first, and the window closes itself once the worker completes. KenpaId must be set before the
 * form is shown, because Load starts the download.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;


namespace id.go.torlator.mhdoc.Views.Opd.SuratKenpa
{
    public sealed partial class DownloadKenpa : Form
    {
        public int KenpaId;
        private readonly KenpaController _controller = new KenpaController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        private string _downFolder;
        /// <summary>
        /// Written through the out argument of DownloadFileKenpa and used as the progress bar
        /// maximum, so reported progress values are counts up to it rather than percentages.
        /// </summary>
        private int _rowCount;

        public DownloadKenpa()
        {
            InitializeComponent();
            this.BackColor = Globals.PrimaryBgColor;
            BWorkerDownload.DoWork += BWorkerDownload_DoWork;
            BWorkerDownload.ProgressChanged += BWorkerDownload_ProgressChanged;
            BWorkerDownload.RunWorkerCompleted += BWorkerDownload_RunWorkerCompleted;
            BWorkerDownload.WorkerReportsProgress = true;
            // Must be true or the CancelAsync call in FormClosing throws
            // InvalidOperationException.
            BWorkerDownload.WorkerSupportsCancellation = true;
        }

        private void RunDownload()
        {
            using (FolderBrowserDialog fDialog = new FolderBrowserDialog())
            {
                fDialog.Description = "Pilih folder download file Kenpa";
                // A cancelled dialog or a blank path closes the window without starting the
                // worker.
                if (fDialog.ShowDialog() == DialogResult.OK && !String.IsNullOrWhiteSpace(fDialog.SelectedPath))
                {
                    _downFolder = fDialog.SelectedPath;
                    Console.WriteLine(_downFolder);
                    BWorkerDownload.RunWorkerAsync();
                }
                else
                {
                    Close();
                }
            }
        }

        /* Load */
        private void DownloadKenpa_Load(object sender, EventArgs e)
        {
            RunDownload();
        }

        private void DownloadKenpa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The completion handler's own Close reaches here after the worker is no longer busy,
            // so it closes without a prompt.
            if (BWorkerDownload.IsBusy)
            {
                var msgBoxResult = _notifHelper.MsgBoxQuestion("Batal proses Download file kenpa?", "");
                if (msgBoxResult == DialogResult.Yes)
                {
                    // CancelAsync only sets CancellationPending; the form still closes while the
                    // controller is left to notice the request.
                    BWorkerDownload.CancelAsync();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        #region BackgroundWorker

        /// <summary>
        /// Runs whether the work finished, failed or was cancelled, so the window always closes
        /// itself afterwards; a failure is told to the user first.
        /// </summary>
        private void BWorkerDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                DebugHelper.ErrorLog("KENPA", "DOWNLOAD", nameof(DownloadKenpa), nameof(BWorkerDownload_RunWorkerCompleted), e.Error);
                _notifHelper.MsgBoxWarning("Gagal download file Kenpa.", "");
            }
            Close();
        }

        private void BWorkerDownload_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBarDownload.Maximum = _rowCount;
            // The value is expected to lie between 0 and _rowCount, or the progress bar rejects
            // it.
            ProgressBarDownload.Value = e.ProgressPercentage;
            LabelStatus.Text = e.UserState.ToString();
        }

        private void BWorkerDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cancellation is checked only once here, before the download starts.
            if (BWorkerDownload.CancellationPending && BWorkerDownload.IsBusy)
            {
                e.Cancel = true;
            }
            else
            {
                _controller.DownloadFileKenpa(KenpaId, BWorkerDownload, _downFolder, out _rowCount, this);
            }
        }

        #endregion
    }
}
