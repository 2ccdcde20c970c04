using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Opd.SuratKeluar
{
    /// <summary>
    /// The OPD's letter number: its format (previewed while typed) and the next number are saved
    /// with SIMPAN; BUAT NOMOR then makes a number from them, or hands back a cancelled one.
    /// </summary>
    public sealed partial class FormatNomorSurat : Form
    {
        private readonly SuratKeluarController _controller = new SuratKeluarController();
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public FormatNomorSurat()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        /// <summary>The saved counter is the next number; shown so that saving again keeps it.</summary>
        private void BacaCounter()
        {
            UpDownNomor.Value = Convert.ToDecimal(_dbHelper.GetDataFromTable("counter", "nomor_surat", "opd_id", Globals.UserOpdId) ?? "1");
        }

        private void FormatNomorSurat_Load(object sender, EventArgs e)
        {
            TextFormat.Text = _dbHelper.GetDataFromTable("format_surat", "nomor_surat", "opd_id", Globals.UserOpdId) ?? "";
            BacaCounter();
        }

        private void TextFormat_TextChanged(object sender, EventArgs e)
        {
            LabelPreview.Text = _controller.PreviewNomorSurat(TextFormat.Text);
        }

        private void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (TextFormat.Text.Trim().Length == 0)
            {
                _notifHelper.MsgBoxWarning("Isi format nomor surat.", "");
                return;
            }

            // CreateNomorSurat builds from the format this instance saved, so BUAT NOMOR waits for it.
            ButtonBuat.Enabled = _controller.SimpanFormatNomorSurat(TextFormat.Text.Trim(), (int)UpDownNomor.Value, this);
        }

        private async void ButtonBuat_Click(object sender, EventArgs e)
        {
            var nomor = await _controller.CreateNomorSurat(this);
            if (nomor == null)
            {
                _notifHelper.MsgBoxWarning("Gagal buat nomor surat.", "");
                return;
            }

            TextNomor.Text = nomor;
            BacaCounter();
        }
    }
}
