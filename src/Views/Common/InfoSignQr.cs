/*
 * A fixed-size help dialog picks its heading and body text once, when it loads, based on
 * JenisInfo. The caller must set JenisInfo before showing the form, because nothing reads it after
 * Load. The constructor only applies the shared colours from Globals. The single button just
 * closes the form.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Common
{
    /// <summary>
    /// Explains a letter template's placement values: JenisInfo "SIGN" the sign tag and the
    /// signature's size, "QR" the QR code's position and size.
    /// </summary>
    public sealed partial class InfoSignQr : Form
    {
        /// <summary>
        /// Compared exactly and case-sensitively with "SIGN". Any other value, including null,
        /// selects the QR position text.
        /// </summary>
        public string JenisInfo;

        public InfoSignQr()
        {
            InitializeComponent();
            // These colours are applied after InitializeComponent, so they override the designer's
            // values. The button bar gets its fill only here, because the designer sets just its
            // fill style.
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void InfoSignQr_Load(object sender, EventArgs e)
        {
            if (JenisInfo == "SIGN")
            {
                LabelH1.Text = "Info Sign Tag";
                LabelInfo.Text = "Sign Tag adalah teks penanda (paling banyak 3 huruf, misalnya #1) yang ditulis pada file format surat di tempat " +
                                 "tanda tangan. Saat surat ditandatangani, gambar tanda tangan pegawai diletakkan pada teks tersebut: " +
                                 "pojok kiri bawah gambar pada awal teks.\n\n" +
                                 "Width dan Height adalah lebar dan tinggi gambar tanda tangan dalam point (1 point = 1/72 inci; " +
                                 "kertas A4 = 595 x 842 point).\n\n" +
                                 "QR Code surat diletakkan pada halaman pertama yang memuat Sign Tag dari pengaturan yang dicentang Sign. " +
                                 "Gunakan teks yang hanya muncul sekali pada surat.";
            }
            else
            {
                // This branch runs for "QR" and for every unrecognised value, so a missing
                // JenisInfo still shows a filled dialog.
                LabelH1.Text = "Info Posisi QR Code";
                LabelInfo.Text = "Posisi QR Code diukur dalam point (1 point = 1/72 inci) dari pojok kiri bawah halaman; " +
                                 "kertas A4 = 595 x 842 point.\n\n" +
                                 "X: jarak dari tepi kiri halaman ke sisi kiri QR Code.\n" +
                                 "Y: jarak dari tepi bawah halaman ke sisi bawah QR Code.\n" +
                                 "Size: panjang sisi QR Code.\n\n" +
                                 "QR Code diletakkan pada halaman pertama yang memuat Sign Tag dari pengaturan sign yang dicentang Sign.";
            }
        }

        private void ButtonTutup_Click(object sender, EventArgs e)
        {
            // No DialogResult is set before closing, so a modal caller gets the default outcome
            // rather than OK.
            Close();
        }
    }
}
