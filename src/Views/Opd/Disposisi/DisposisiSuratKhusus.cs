/*
 * Shows one disposition of a special letter and lets the user sign the letter and send a reply
 * message to the disposition's sender. DisposisiId, IsOut and SuratId are public fields that Load
 * and the handlers read, so they must be set before the form is shown. LoadData fills the labels
 * from the controller and picks which inputs stay visible. Signing runs in a fixed order: a modal
 * NIK/passphrase prompt, then SignController, then saving the disposition, then closing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Opd.MultiDokumen;

namespace id.go.torlator.mhdoc.Views.Opd.Disposisi
{
    public sealed partial class DisposisiSuratKhusus : Form
    {
        private readonly MultiDokumenController _controller = new MultiDokumenController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        private readonly SignController _sign = new SignController();
        public int DisposisiId;
        public bool IsOut;

        /// <summary>
        /// Temp path joined with a random name, giving a per-form folder name that FormClosed
        /// deletes recursively if it exists.
        /// </summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();
        public int SuratId;

        public DisposisiSuratKhusus()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void LoadData()
        {
            // This fills the controller's Dispo* and Surat fields that the labels below read; when it
            // fails the form is closed and nothing more is filled.
            if (!_controller.DetailDisposisiSuratKhusus(DisposisiId, IsOut, this))
            {
                Close();
                return;
            }

            LabelTanggalDisposisi.Text = _controller.DispoTanggal;
            LabelPengirim.Text = _controller.DispoPengirim;
            LabelTanggalSurat.Text = _controller.TanggalSurat;
            LabelPesan.Text = _controller.DispoPesan;
            // The recipient box shows the disposition's sender, whose id the save after signing reads.
            TextPenerima.Text = _controller.DispoPengirim;
            TextPenerima.Tag = _controller.DispoPengirimId;
            LabelLampiran.Text = string.Format("       {0} dokumen", _controller.TotalSurat);
            LabelKet.Text = _controller.KetSurat;
            TextPesan.Enabled = _controller.DispoStatus != "F";

            // kalau outbox
            if (IsOut)
            {
                ButtonSign.Visible = false;
            }
            else
            {
                // For a letter with status "S", the recipient and message inputs are hidden and
                // the stamp image is shown in their place; the designer puts it at the same spot
                // (29,251) and size.
                if (_controller.StatusSurat == "S")
                {
                    ButtonSign.Visible = false;
                    LabelCapPenerima.Visible = false;
                    TextPenerima.Visible = false;
                    LabelCapPesan.Visible = false;
                    TextPesan.Visible = false;

                    PictureStamp.Visible = true;
                }
                else
                {
                    ButtonSign.Visible = _controller.DispoStatus != "F";
                }
            }

            // Message editing follows whatever ButtonSign.Visible reads at this point, overriding
            // the DispoStatus check made above.
            TextPesan.Enabled = ButtonSign.Visible;
        }

        private void DisposisiSuratKhusus_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void DisposisiSuratKhusus_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Any error while deleting is swallowed, so closing the form never throws from
                // here.
                if (Directory.Exists(_tempFolder))
                    Directory.Delete(_tempFolder, true);
            }
            catch
            {
                // ignored
            }
        }

        private async void ButtonSign_Click(object sender, EventArgs e)
        {
            using var frmPass = new SignPassphrase();
            frmPass.ShowDialog(this);

            // Only null is rejected here; an empty NIK or passphrase still goes on to the signing
            // call.
            if (frmPass.ResultNik == null || frmPass.ResultPass == null)
            {
                _notifHelper.MsgBoxWarning("NIK dan Passphrase eSign tidak boleh kosong.", "");
                return;
            }

            // When signing fails the handler returns before saving, so a disposition is saved only
            // after a successful sign.
            if (!await _sign.SignSuratKhusus(Globals.UserId.Value, SuratId, frmPass.ResultNik, frmPass.ResultPass, this))
                return;

            // Tag holds the sender id set in LoadData and is parsed back to int here. The form
            // closes only when the save returns true.
            if (_controller.SimpanDisposisiSuratKhusus(DisposisiId, int.Parse(TextPenerima.Tag.ToString()),
                    TextPesan.Text.Trim(), this))
                Close();
        }

        private void LabelPesan_Click(object sender, EventArgs e)
        {
            // Shows the full message, because LabelPesan is clipped with an ellipsis at 402 pixels
            // wide.
            _notifHelper.MsgBoxSilent(LabelPesan.Text, "Pesan Disposisi");
        }

        private void LabelLampiran_Click(object sender, EventArgs e)
        {
            // The attachment dialog gets the same SuratId and is disposed when it closes.
            using (var form = new LampiranSuratKhusus { SuratId = SuratId })
            {
                form.ShowDialog();
            }
        }


        private void LabelTanggalDisposisi_Click(object sender, EventArgs e)
        {
        }
    }
}
