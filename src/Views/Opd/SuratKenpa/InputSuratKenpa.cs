/*
 * Lets the user attach PDF files to the record identified by KenpaId, list them in DataGGC, remove
 * one, and send the list on. On load the controller receives a temporary work folder and fills the
 * grid, and every add or delete reloads the grid through that same call. Selecting a grid row
 * stores its file_id in _idData, which both delete paths read. Sending treats a hidden grid as an
 * empty list, and closing the form deletes the temporary folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.RestApi;
using id.go.torlator.mhdoc.Views.Common;

namespace id.go.torlator.mhdoc.Views.Opd.SuratKenpa
{
    public sealed partial class InputSuratKenpa : Form
	{
        /// <summary>
        /// Set by the caller before the form is shown; it is passed to every load, save and send
        /// call.
        /// </summary>
        public int KenpaId;
        public bool IsDataSaved;
        /// <summary>
        /// file_id of the selected grid row, or null when no row is selected; both delete paths
        /// return early on null.
        /// </summary>
        private int? _idData;

        private readonly KenpaController _controller = new KenpaController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        /// <summary>
        /// A random name under the system temp path. It is handed to the controller as its work
        /// folder and deleted recursively when the form closes.
        /// </summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();

        public InputSuratKenpa()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        /// <summary>
        /// Each failing rule throws, so only the first empty field is reported as a warning and
        /// false is returned. Both checked boxes are read-only and are filled only by the picker
        /// buttons.
        /// </summary>
        private bool ValidasiInput()
        {
            try
            {
                if (TextPegawai.Text.Trim().Length == 0)
                {
                    throw new Exception("Pilih penerima surat.");
                }

                if (TextTautan.Text.Trim().Length == 0)
                {
                    throw new Exception("Pilih file surat.");
                }

                return true;
            }
            catch (Exception ex)
            {
                _notifHelper.MsgBoxWarning(ex.Message, "");
                return false;
            }
        }

        private void InitData()
        {
            // The work folder is assigned before the first load so the controller has it while
            // filling the grid.
            _controller.WorkFolder = _tempFolder;
            _controller.GetDataSuratKenpa(KenpaId, DataGGC, this);
        }

        private void InputSuratKenpa_Load(object sender, EventArgs e)
        {
            InitData();
        }

        private void InputSuratKenpa_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Failures, such as files still open in the folder, are swallowed so that closing
                // the form does not throw.
                if (Directory.Exists(_tempFolder)) Directory.Delete(_tempFolder, true);
            }
            catch
            {
                // ignored
            }
        }

        private async void ButtonTambah_Click(object sender, EventArgs e)
        {
            if(!ValidasiInput()) return;
            // The picker handlers set each Tag together with its Text, so the non-empty Text
            // checked above means the Tags hold the picked employee id and the full file path.
            var isSaved = await _controller.SaveSuratKenpa(KenpaId, int.Parse(TextPegawai.Tag.ToString()), TextPesan.Text.Trim(), TextTautan.Tag.ToString(), this);
            if(!isSaved) return;

            // Text and Tag are both cleared, so the next entry must be picked again.
            TextPegawai.Text = "";
            TextPegawai.Tag = "";
            TextTautan.Text = "";
            TextTautan.Tag = "";
            TextPesan.Text = "";

            _controller.GetDataSuratKenpa(KenpaId, DataGGC, this);
        }

        private async void ButtonHapus_Click(object sender, EventArgs e)
        {
            if(_idData == null) return;
            var kenpaRest = new KenpaRest();
            // Deletes through the REST client. On failure the grid is left as it was.
            var isDeleted = await kenpaRest.HapusKenpaFile(_idData.Value);
            if (!isDeleted)
            {
                _notifHelper.MsgBoxWarning("Gagal hapus surat kenpa. Silahkan coba kembali.", "");
                return;
            }
            _controller.GetDataSuratKenpa(KenpaId, DataGGC, this);
        }

        private void ButtonPenerima_Click(object sender, EventArgs e)
        {
            using (var pil = new PilihData
            {
                JenisData = "SHOW_PEGAWAI",
                CustomSearch = ""
            })
            {
                pil.ShowDialog(this);
                if(!pil.IsSelected) return;
                TextPegawai.Text = pil.TextData;
                // Text shows the picked name, and Tag keeps the id that ButtonTambah later parses
                // as an int.
                TextPegawai.Tag = pil.IdData;
            }
        }

        private void ButtonTautan_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog
            {
                Title = @"Pilih lampiran",
                Filter = @"File PDF|*.pdf"
            };
            // Cancelling the dialog keeps the previous file choice.
            if(ofd.ShowDialog() != DialogResult.OK) return;
            TextTautan.Text = ofd.FileName;
            TextTautan.Tag = ofd.FileName;
        }

        private async void ButtonKirim_Click(object sender, EventArgs e)
        {
            // Grid visibility serves as the check that the list has at least one file.
            if (!DataGGC.Visible)
            {
                _notifHelper.MsgBoxWarning("Gagal kirim karena daftar Surat Kenpa masih kosong.", "");
                return;
            }

            using (var pil = new PilihDisposisi{Jenis = "KENPA"})
            {
                pil.ShowDialog();
                if (!pil.IsSelected) return;

                // The form closes only after the send succeeds; a cancelled pick or a failed send
                // leaves it open.
                if (!await _controller.SaveKirimKenpa(KenpaId, pil.IdData, this))
                {
                    _notifHelper.MsgBoxWarning("Gagal kirim daftar Kenpa untuk di periksa/sign.", "");
                    return;
                }
            }
            Close();
        }

        private void TextPenerima_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 in the read-only employee box opens the same picker as the button.
            if(e.KeyCode == Keys.F3) ButtonPenerima.PerformClick();
        }

        private void DataGGC_TableControlCurrentCellActivating(object sender, Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCurrentCellActivatingEventArgs e)
        {
            // Whichever cell is activated, the current cell is moved to column 0.
            e.Inner.ColIndex = 0;
        }

        private void DataGGC_SelectedRecordsChanged(object sender, Syncfusion.Grouping.SelectedRecordsChangedEventArgs e)
        {
            // Yields null when no record is selected, which also disables the delete button.
            _idData = DataGridHelper.GetCellValue<int>(DataGGC, "file_id");
            ButtonHapus.Enabled = _idData != null;
        }

        private void DataGGC_TableControlCurrentCellKeyDown(object sender, Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlKeyEventArgs e)
        {
            if(_idData == null) return;
            if(e.Inner.KeyCode != Keys.Delete) return;
            // The Delete key removes the row directly from the kenpa_file table, unlike
            // ButtonHapus, which goes through the REST client. Both paths reload the grid
            // afterwards.
            var sql = $"DELETE FROM kenpa_file WHERE file_id = {_idData}";
            var success = _dbHelper.ExecuteSqlString(sql);
            if (!success)
            {
                _notifHelper.MsgBoxWarning("Gagal hapus surat kenpa. Silahkan coba kembali.", "");
                return;
            }
            _controller.GetDataSuratKenpa(KenpaId, DataGGC, this);
        }
    }
}
