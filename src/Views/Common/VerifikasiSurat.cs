using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Common
{
    /// <summary>
    /// Verifies a document by the code its QR carries (uuid and type suffix): VERIFIKASI fetches the
    /// signed PDF the code names and opens it. A code of no signed document gives no file and a warning.
    /// </summary>
    public sealed partial class VerifikasiSurat : Form
    {
        private readonly SignController _controller = new SignController();
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();

        /// <summary>The PDF fetched for the last code; null when the code was refused.</summary>
        public string FileSurat;

        public VerifikasiSurat()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private async void ButtonVerifikasi_Click(object sender, EventArgs e)
        {
            FileSurat = await _controller.VerifikasiSurat(_tempFolder, TextQrCode.Text.Trim(), this);
            if (FileSurat != null) Process.Start(FileSurat);
        }
    }
}
