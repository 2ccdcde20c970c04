/*
 * Dialog that takes one page from the scanner into the preview and, on SIMPAN, writes it to disk
 * as a JPEG. SIMPAN stays disabled until a scan returns. Scanned and FileName are set only after a
 * save succeeds, so the caller reads them once the dialog has closed.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Helper;
using Scanner;

namespace id.go.torlator.mhdoc.Views.Common
{
    /// <summary>
    /// Scans one page and saves it as a JPEG in LokasiFile. After closing, Scanned tells whether a
    /// page was saved and FileName holds its full path.
    /// </summary>
    public sealed partial class ScanDokumen : Form
    {
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public string LokasiFile;
        public bool Scanned;
        public string FileName = string.Empty;

        public ScanDokumen()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void ButtonScan_Click(object sender, EventArgs e)
        {
            try
            {
                // Disposes the previous page before the next one replaces it, so repeated scans do
                // not keep earlier bitmaps alive.
                PictureScan.Image?.Dispose();
                PictureScan.Image = ScannerDevice.Scan();
                ButtonSimpan.Enabled = true;
            }
            catch (Exception ex)
            {
                _notifHelper.MsgBoxWarning("Gagal scan dokumen. Periksa scanner.", "");
                DebugHelper.ErrorLog("SCAN", "SCAN", nameof(ScanDokumen), nameof(ButtonScan_Click), ex);
            }
        }

        private void ButtonSimpan_Click(object sender, EventArgs e)
        {
            try
            {
                // Creates LokasiFile if it is absent; an existing folder is left as it is.
                Directory.CreateDirectory(LokasiFile);
                // The name carries the current time down to milliseconds, so two saves within the
                // same second still get different files.
                var fileName = Path.Combine(LokasiFile, $"scan_{DateTime.Now:yyyyMMdd_HHmmssfff}.jpg");
                PictureScan.Image.Save(fileName, ImageFormat.Jpeg);
                FileName = fileName;
                // Set only after Save returned; a failed save keeps the dialog open with Scanned
                // still false.
                Scanned = true;
                Close();
            }
            catch (Exception ex)
            {
                _notifHelper.MsgBoxWarning("Gagal simpan hasil scan.", "");
                DebugHelper.ErrorLog("SCAN", "SIMPAN", nameof(ScanDokumen), nameof(ButtonSimpan_Click), ex);
            }
        }
    }
}
