using System;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Opd.SuratMasuk
{
    /// <summary>
    /// Records an incoming letter with its attachments (picked from disk or scanned). It goes to
    /// the office's Sekretaris Dinas or Lurah, or straight to a chosen T.U.P when the office has
    /// one to offer. IsDataSaved tells the list to reload.
    /// </summary>
    public sealed partial class InputSuratMasuk : Form
    {
        private readonly SuratMasukController _controller = new SuratMasukController();
        private readonly PegawaiController _pegawaiController = new PegawaiController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>Scanned pages wait here until they are uploaded; removed on close.</summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();

        public bool IsDataSaved;

        public InputSuratMasuk()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
            ListViewFiles.LargeImageList = new ImageHelper().ListViewIcon();
        }

        private void InputSuratMasuk_Load(object sender, EventArgs e)
        {
            DateTanggal.Value = DateTime.Now;
            ComboSifat.SelectedIndex = 0;
            _pegawaiController.GetPegawaiOnTup(ComboTup, this);
            CheckTup.Visible = ComboTup.Visible = ComboTup.Items.Count > 0;
        }

        private void CheckTup_CheckedChanged(object sender, EventArgs e)
        {
            ComboTup.Enabled = CheckTup.Checked;
        }

        private void ButtonFile_Click(object sender, EventArgs e)
        {
            _controller.PickFileSuratMasuk(ListViewFiles);
        }

        private void ButtonScan_Click(object sender, EventArgs e)
        {
            _controller.PickScanSuratMasuk(_tempFolder, ListViewFiles, this);
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (TextPerihal.Text.Trim().Length == 0)
            {
                _notifHelper.MsgBoxWarning("Isi perihal surat.", "");
                return;
            }
            if (CheckTup.Checked && ComboTup.SelectedIndex < 0)
            {
                _notifHelper.MsgBoxWarning("Pilih T.U.P penerima surat.", "");
                return;
            }

            IsDataSaved = CheckTup.Checked
                ? await _controller.SimpanSuratMasukTup(DateTanggal.Value, TextNomor.Text.Trim(), TextPerihal.Text.Trim(),
                    TextAsal.Text.Trim(), TextPesan.Text.Trim(), TextAgenda.Text.Trim(), ComboSifat.Text,
                    int.Parse(ComboTup.SelectedValue.ToString()), ListViewFiles, this)
                : await _controller.SimpanSuratMasuk(DateTanggal.Value, TextNomor.Text.Trim(), TextPerihal.Text.Trim(),
                    TextAsal.Text.Trim(), TextPesan.Text.Trim(), TextAgenda.Text.Trim(), ComboSifat.Text, ListViewFiles, this);
            if (IsDataSaved) Close();
        }

        private void InputSuratMasuk_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (Directory.Exists(_tempFolder)) Directory.Delete(_tempFolder, true);
            }
            catch (Exception)
            {
            }
        }
    }
}
