/*
 * A dialog that creates or edits a letter template record: disposition type, format name, OPD,
 * template file path, notes, QR position and size, share flag and an optional single employee. The
 * caller sets IsAdmin, IdData and IsEdit before the form loads, because InitData reads them in the
 * Load handler. When editing, the record is fetched through TemplateController and copied into the
 * controls. SIMPAN validates the inputs, passes every field to the same controller, and on success
 * sets IsDataSaved and closes the form so the caller can refresh.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Controllers;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Admin {
    public sealed partial class InputFormatSurat : Form {
        public bool IsAdmin;
        public int IdData;
        public bool IsEdit;
        /// <summary>
        /// Becomes true only after the controller reports a successful save; a cancelled or failed
        /// dialog leaves it false.
        /// </summary>
        public bool IsDataSaved;
        private readonly TemplateController _controller = new TemplateController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public InputFormatSurat() {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }
        /// <summary>
        /// Each check throws on failure, so only the first problem is shown as a warning and the
        /// method returns false. The OPD and employee checks look at Tag, which holds the chosen
        /// id, not at the visible text.
        /// </summary>
        private bool ValidasiInput() {
            try {
                if (TextNama.Text.Trim().Length == 0) throw new Exception("Isi nama format surat.");
                if (TextOpd.Tag == null) throw new Exception("Pilih OPD.");
                if (TextTautan.Text.Trim().Length == 0) throw new Exception("Pilih file surat.");
                if (CheckBoxPegawai.Checked && TextPegawai.Tag == null) throw new Exception("Silahkan pilih pegawai.");

                return true;
            } catch (Exception ex) {
                _notifHelper.MsgBoxWarning(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The controller loads the record for IdData into its own properties, which are then read
        /// back here. If the load fails, SIMPAN is disabled so an empty form cannot overwrite the
        /// record.
        /// </summary>
        private async void LoadDataForEdit() {
            Text = "Edit Format Surat";
            LabelH2.Text = "Ubah data Format Surat";
            if(!await _controller.EditDataTemplateSurat(IdData, this)) {
                _notifHelper.MsgBoxWarning("Gagal ambil data Format Surat untuk diedit.");
                ButtonSimpan.Enabled = false;
                return;
            }

            // set data ke form
            ComboJenis.SelectedIndex = int.Parse(_controller.JenisDisposisi);
            TextNama.Text = _controller.NamaFormat;
            TextKet.Text = _controller.Keterangan;
            CheckBoxQr.Checked = _controller.QrFlag == "1"; // 0: Tidak, 1: Ya
            UpDownQrX.Value = (decimal)_controller.QrX;
            UpDownQrY.Value = (decimal)_controller.QrY;
            UpDownQrSize.Value = (decimal)_controller.QrSize;
            TextOpd.Text = _controller.NamaOpd;
            TextOpd.Tag = _controller.OpdId;
            CheckBoxShare.Checked = _controller.ShareFlag == "1"; // 0: Tidak bagikan, 1: Bagikan

            // set focus
            TextNama.Focus();

            // jika bukan admin, field instansi tidak bisa diganti & tombol tidak aktif
            TextOpd.Enabled = IsAdmin;
            ButtonOpd.Enabled = IsAdmin;
        }
        /// <summary>
        /// LoadDataForEdit is async void and is not awaited, so the code below runs as soon as it
        /// reaches its first await. For a non-admin, the user's OPD is filled in first; when the
        /// edit data arrives, the stored OPD replaces it.
        /// </summary>
        private void InitData() {
            // jika data untuk diedit
            if (IsEdit) LoadDataForEdit();

            // pemilihan pegawai hanya untuk admin
            CheckBoxPegawai.Enabled = IsAdmin;
            if (!IsAdmin) {
                // instansi user
                TextOpd.Tag = Globals.UserOpdId;
                TextOpd.Text = Globals.UserOpdLengkap;

                // matikan field instansi & tombol
                TextOpd.Enabled = false;
                ButtonOpd.Enabled = false;
            }
        }
        private void InputFormatSurat_Load(object sender, EventArgs e) {
            InitData();
        }
        private void InputFormatSurat_FormClosed(object sender, FormClosedEventArgs e) {

        }
        /// <summary>
        /// Text shows the chosen OPD name, and Tag keeps its id for saving. Cancelling the picker
        /// leaves the previous choice.
        /// </summary>
        private void ButtonOpd_Click(object sender, EventArgs e) {
            using (PilihData form = new PilihData()) {
                form.JenisData = "SHOW_OPD";
                form.ShowDialog(this);

                if (!form.IsSelected) return;
                TextOpd.Text = form.TextData;
                TextOpd.Tag = form.IdData;
            }
        }

        /// <summary>
        /// The full path goes into both Text and Tag, and the save sends the Tag.
        /// </summary>
        private void ButtonTautan_Click(object sender, EventArgs e) {
            OpenFileDialog dialog = new OpenFileDialog() {
                Title = "Pilih file surat",
                Filter = "Word Documents|*.doc;*.docx|Excel Workbook|*.xls;*.xlsx"
            };

            if (dialog.ShowDialog() != DialogResult.OK) return;
            TextTautan.Text = dialog.FileName;
            TextTautan.Tag = dialog.FileName;
        }

        private void ButtonInfoQr_Click(object sender, EventArgs e) {
            using (InfoSignQr form = new InfoSignQr()) {
                form.JenisInfo = "QR";
                form.ShowDialog();
            }
        }

        private void ButtonPegawai_Click(object sender, EventArgs e) {
            using (PilihPegawai form = new PilihPegawai()) {
                form.ShowDialog(this);

                if (!form.IsSelected) return;
                TextPegawai.Text = form.TextData;
                TextPegawai.Tag = form.IdData;
            }
        }

        /// <summary>
        /// Leading with ValidasiInput guarantees that the OPD Tag, and the employee Tag when its
        /// box is checked, are non-null before they are parsed. !IsEdit marks a new record. Without
        /// a specific employee, 0 is sent. If the save fails, the form stays open.
        /// </summary>
        private async void ButtonSimpan_Click(object sender, EventArgs e) {
            if(!ValidasiInput()) return;
            if(!await _controller.SimpanDataTemplateSurat(
                !IsEdit, IdData, 
                ComboJenis.SelectedIndex.ToString(),
                int.Parse(TextOpd.Tag.ToString()), 
                TextNama.Text.Trim(), 
                TextTautan.Tag.ToString(), 
                CheckBoxQr.Checked ? "1" : "0", 
                (int)UpDownQrX.Value, 
                (int)UpDownQrY.Value,
                (int)UpDownQrSize.Value, 
                0, 
                CheckBoxShare.Checked ? "1" : "0", 
                TextKet.Text.Trim(), 
                CheckBoxPegawai.Checked ? int.Parse(TextPegawai.Tag.ToString()) : 0,
                this 
            )) return;

            IsDataSaved = true;
            Close();
        }

        /// <summary>
        /// PanelQr starts disabled. Setting CheckBoxQr.Checked during edit loading raises this
        /// handler, so the panel follows the stored flag.
        /// </summary>
        private void CheckBoxQr_CheckedChanged(object sender, EventArgs e) {
            PanelQr.Enabled = CheckBoxQr.Checked;
        }

        /// <summary>
        /// The employee field and its picker start disabled and are enabled together only while the
        /// box is checked.
        /// </summary>
        private void CheckBoxPegawai_CheckedChanged(object sender, EventArgs e) {
            TextPegawai.Enabled = CheckBoxPegawai.Checked;
            ButtonPegawai.Enabled = CheckBoxPegawai.Checked;
        }
    }
}
