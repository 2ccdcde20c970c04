/*
 * Shows one routing step of an incoming letter and, when allowed, lets the recipient forward it.
 * The caller sets DisposisiId, SuratId and IsOut before showing the form. Load fetches the detail
 * through DisposisiController and fills the labels. For a recipient whose step is not yet
 * forwarded, it also fills ComboPegawai, and the forward controls appear only if that list has
 * entries. LAMPIRAN opens the attachment list for SuratId, and KIRIM saves the forward through the
 * same controller and closes on success.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Common;

namespace id.go.torlator.mhdoc.Views.Opd.Disposisi
{
    /// <summary>
    /// One routing step of an incoming letter (DisposisiId, of letter SuratId): its letter, message
    /// and attachments. The recipient forwards it once to the next post; the sender (IsOut) only
    /// looks at it.
    /// </summary>
    public sealed partial class DisposisiSuratMasuk : Form
    {
        private readonly DisposisiController _controller = new DisposisiController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public int DisposisiId;
        /// <summary>
        /// Used only to open the attachment list; the detail itself is fetched by DisposisiId.
        /// </summary>
        public int SuratId;
        public bool IsOut;

        public DisposisiSuratMasuk()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void DisposisiSuratMasuk_Load(object sender, EventArgs e)
        {
            if (!_controller.DetailDisposisiSuratMasuk(DisposisiId, IsOut, this))
            {
                Close();
                return;
            }

            LabelTanggalDisposisi.Text = _controller.DispoTanggal;
            LabelPengirim.Text = $"{_controller.DispoPengirim} kepada {_controller.DispoPenerima}";
            LabelTanggalSurat.Text = _controller.TanggalSurat;
            LabelNomorSurat.Text = _controller.NomorSurat;
            LabelPerihal.Text = _controller.Perihal;
            LabelAsalSurat.Text = _controller.AsalSurat;
            LabelPesan.Text = _controller.DispoPesan;
            // Shows the count, e.g. "LAMPIRAN (3)"; the button is disabled at 0, so an empty list
            // is never opened.
            ButtonLampiran.Text = $"LAMPIRAN ({_controller.TotalLampiran})";
            ButtonLampiran.Enabled = _controller.TotalLampiran > 0;

            // A step is forwarded only once ("F"), and only to the posts the recipient's grup offers.
            if (!IsOut && _controller.DispoStatus != "F") _controller.FillComboDisposisiSuratMasuk(ComboPegawai, this);
            // One count decides all five forward controls: when IsOut or status "F" skipped the
            // fill, the combo stays empty and they are all hidden.
            label8.Visible = label9.Visible = ComboPegawai.Visible = TextPesan.Visible = ButtonKirim.Visible = ComboPegawai.Items.Count > 0;
        }

        private void ButtonLampiran_Click(object sender, EventArgs e)
        {
            // JenisData "SM" is passed as given; the using disposes the dialog after it closes.
            using (var form = new DaftarLampiran { DataId = SuratId, JenisData = "SM" })
            {
                form.ShowDialog(this);
            }
        }

        private void ButtonKirim_Click(object sender, EventArgs e)
        {
            // SelectedIndex -1 means nothing is picked, so a warning is shown and nothing is
            // saved.
            if (ComboPegawai.SelectedIndex < 0)
            {
                _notifHelper.MsgBoxWarning("Pilih nama penerima disposisi surat.", "");
                return;
            }
            // SelectedValue is parsed with int.Parse, so the fill must bind integer ids or this
            // throws. The form closes only when the save reports success; otherwise it stays open
            // for another try.
            if (_controller.SimpanDisposisiSuratMasuk(DisposisiId, int.Parse(ComboPegawai.SelectedValue.ToString()), TextPesan.Text, this))
                Close();
            else
                _notifHelper.MsgBoxWarning("Gagal kirim disposisi surat.", "");
        }
    }
}
