/*
 * Collects a date, subject, recipient, message and file path, then hands them to the controller in
 * one call. The recipient list is filled on load from the employees of the logged-in user's
 * office. The public IsDataSaved flag takes the controller's result and is read by the caller
 * after the dialog closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Extensions;

namespace id.go.torlator.mhdoc.Views.Opd.KirimDokumen
{
    /// <summary>
    /// Sends a document file straight to a colleague of the user's office, with a subject and a
    /// message. IsDataSaved tells the list to reload.
    /// </summary>
    public sealed partial class InputKirimDokumen : Form
    {
        private readonly KirimDokumenController _controller = new KirimDokumenController();
        private readonly PegawaiController _pegawaiController = new PegawaiController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public bool IsDataSaved;

        public InputKirimDokumen()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void InputKirimDokumen_Load(object sender, EventArgs e)
        {
            DateTanggal.Value = DateTime.Now;
            _pegawaiController.FillComboPegawai(Globals.UserOpdId.Value, ComboPenerima, this);
        }

        private void ButtonFile_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = "Pilih file dokumen" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) TextFile.Text = dialog.FileName;
            }
        }

        private async void ButtonKirim_Click(object sender, EventArgs e)
        {
            // Checks run in order: recipient, then file; an empty or missing path fails
            // File.Exists. Subject and message are trimmed but not required.
            if (ComboPenerima.SelectedIndex < 0)
            {
                _notifHelper.MsgBoxWarning("Pilih penerima dokumen.", "");
                return;
            }
            if (!File.Exists(TextFile.Text))
            {
                _notifHelper.MsgBoxWarning("Pilih file dokumen yang akan dikirim.", "");
                return;
            }

            // The combo's selected value is parsed as an integer id.
            IsDataSaved = await _controller.SimpanDataSuratLangsung(DateTanggal.Value.ToMySqlDate(), TextPerihal.Text.Trim(),
                int.Parse(ComboPenerima.SelectedValue.ToString()), TextPesan.Text.Trim(), TextFile.Text, this);
            // On failure the dialog stays open with its inputs kept, so the user can try again.
            if (IsDataSaved) Close();
        }
    }
}
