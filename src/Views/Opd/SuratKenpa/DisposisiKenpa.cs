/*
 * Shows one kenpa routing step and lets the user act on it. On load the controller fetches the
 * step, and its values fill the labels, the file grid and the recipient list, in an order the
 * later steps need. The buttons are shown or enabled from IsOut and the controller's status codes.
 * Signing reloads the grid and forwarding closes the form. Previews go to a temp folder that is
 * deleted when the form closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Opd.Disposisi;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Views.Opd.SuratKenpa
{
    /// <summary>
    /// One kenpa routing step (DisposisiId; IsOut when opened from the sent list): the batch, its
    /// files (a double click previews one), SIGN for the user's own files and KIRIM to forward it
    /// to the next grup up.
    /// </summary>
    public sealed partial class DisposisiKenpa : Form
    {
        private readonly KenpaController _controller = new KenpaController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// A random folder name under the system temp path, unique to this form instance and shared
        /// by every preview it opens.
        /// </summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();

        public int DisposisiId;
        public bool IsOut;

        public DisposisiKenpa()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private void DisposisiKenpa_Load(object sender, EventArgs e)
        {
            // On false the form closes before any control is filled. This call must run first,
            // because KenpaId and the label values are read from the controller only after it.
            if (!_controller.DetailDisposisiKenpa(DisposisiId, IsOut, this))
            {
                Close();
                return;
            }

            LabelPengirim.Text = _controller.DispoPengirim;
            LabelTanggal.Text = _controller.TanggalKenpa;
            LabelKet.Text = _controller.KeteranganKenpa;
            LabelPesan.Text = _controller.DispoPesan;
            _controller.GetDataSuratKenpa(_controller.KenpaId, DataGGC, this);
            _controller.FillComboDisposisiKenpa(ComboPenerima, this);
            // SIGN shows only for a received step whose kenpa status is not "S".
            ButtonSign.Visible = !IsOut && _controller.StatusKenpa != "S";
            // This reads ComboPenerima.Enabled, so it must run after FillComboDisposisiKenpa.
            // KIRIM also needs a received step whose status is not "F".
            ButtonKirim.Enabled = !IsOut && _controller.DispoStatus != "F" && ComboPenerima.Enabled;
        }

        private void DisposisiKenpa_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The folder is deleted only if a preview made it. Delete errors are swallowed so
                // closing never fails.
                if (Directory.Exists(_tempFolder)) Directory.Delete(_tempFolder, true);
            }
            catch
            {
                // ignored
            }
        }

        private void DataGGC_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            // A double click on a header or empty area has no current record and does nothing.
            if (DataGGC.CurrentRecordRow == null) return;
            _controller.PreviewFileKenpa(DataGridHelper.GetCellValue<int>(DataGGC, "file_id"),
                DataGridHelper.GetCellValueString(DataGGC, "uuid"), _tempFolder, this);
        }

        private async void ButtonSign_Click(object sender, EventArgs e)
        {
            string nik, passphrase;
            using (var form = new SignPassphrase())
            {
                form.ShowDialog(this);
                nik = form.ResultNik;
                passphrase = form.ResultPass;
            }
            // A null NIK or passphrase from the dialog means nothing is sent.
            if (nik == null || passphrase == null) return;

            if (!await _controller.SignKenpa(_controller.KenpaId, nik, passphrase, this)) return;
            _notifHelper.MsgBoxInfo("Dokumen Kenpa telah di-sign.", "");
            // After a successful sign the grid reloads, so the changed file state shows.
            _controller.GetDataSuratKenpa(_controller.KenpaId, DataGGC, this);
        }

        private void ButtonKirim_Click(object sender, EventArgs e)
        {
            // A negative index means no recipient is selected, so nothing is sent.
            if (ComboPenerima.SelectedIndex < 0)
            {
                _notifHelper.MsgBoxWarning("Pilih penerima disposisi.", "");
                return;
            }

            if (!_controller.SimpanDisposisiKenpa(DisposisiId, int.Parse(ComboPenerima.SelectedValue.ToString()), TextPesan.Text, this))
            {
                _notifHelper.MsgBoxWarning("Gagal kirim disposisi Kenpa.", "");
                return;
            }
            // The form closes only after the send succeeds. On failure it stays open with the
            // message and the user's text.
            Close();
        }
    }
}
