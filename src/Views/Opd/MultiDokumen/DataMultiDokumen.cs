/*
 * Lists the user's multi-document letters in the inherited grid and adds FILE, LAMPIRAN and
 * DOWNLOAD buttons beside the inherited ones. Selecting a row stores its surat_id and Keterangan
 * in two fields, and every button handler reads those fields before opening a dialog or calling
 * MultiDokumenController. LoadData clears the stored id first, so the buttons stay disabled until
 * the grid reports a new selection.
 */
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Opd.MultiDokumen
{
    /// <summary>
    /// The user's multi-document letters: TAMBAH makes one, FILE adds its files and sends it,
    /// LAMPIRAN opens one file, DOWNLOAD saves them all, HAPUS deletes the letter.
    /// </summary>
    public sealed class DataMultiDokumen : ListWindow
    {
        private readonly MultiDokumenController _controller = new MultiDokumenController();
        private readonly Guna2Button ButtonFile = NewButton("ButtonFile", "FILE", Color.SteelBlue);
        private readonly Guna2Button ButtonLampiran = NewButton("ButtonLampiran", "LAMPIRAN", Color.SteelBlue);
        private readonly Guna2Button ButtonDownload = NewButton("ButtonDownload", "DOWNLOAD", Color.SteelBlue);

        /// <summary>
        /// Id of the selected letter, or null. A null value disables every row button and makes
        /// their handlers return early.
        /// </summary>
        private int? _idData;
        /// <summary>
        /// Keterangan of the selected row, passed along to the delete call.
        /// </summary>
        private string _ket;

        public DataMultiDokumen() : base("Multi Dokumen")
        {
            // Puts the extra buttons in the same container as TAMBAH, so they sit with the
            // inherited buttons.
            ButtonTambah.Parent.Controls.AddRange(new Control[] { ButtonFile, ButtonLampiran, ButtonDownload });
            ButtonTambah.Click += (sender, e) =>
            {
                using (var form = new InputMultiDokumen())
                {
                    form.ShowDialog(this);
                    // The list reloads only when the input form reports a saved record; closing it
                    // without saving leaves the list as it is.
                    if (form.IsDataSaved) LoadData();
                }
            };
            ButtonHapus.Click += async (sender, e) =>
            {
                // Does nothing when no row is selected, and reloads only when the controller
                // returns true.
                if (_idData.HasValue && await _controller.HapusSuratKhusus(_idData.Value, _ket, this)) LoadData();
            };
            ButtonFile.Click += (sender, e) =>
            {
                if (!_idData.HasValue) return;
                using (var form = new InputMultiDokumenFile { SuratId = _idData.Value })
                {
                    form.ShowDialog(this);
                }
                // Unlike TAMBAH, this reload runs however the file form was closed.
                LoadData();
            };
            ButtonLampiran.Click += (sender, e) =>
            {
                if (!_idData.HasValue) return;
                using (var form = new LampiranSuratKhusus { SuratId = _idData.Value })
                {
                    form.ShowDialog(this);
                }
            };
            ButtonDownload.Click += (sender, e) =>
            {
                if (!_idData.HasValue) return;
                using (var form = new DownloadMultiDokumen { SuratId = _idData.Value })
                {
                    form.ShowDialog(this);
                }
            };
            DataGGC.SelectedRecordsChanged += (sender, e) =>
            {
                // Example: picking a row whose surat_id is 12 sets _idData to 12 and enables all
                // four row buttons.
                _idData = DataGridHelper.GetCellValue<int?>(DataGGC, "surat_id");
                _ket = DataGridHelper.GetCellValueString(DataGGC, "Keterangan");
                EnableButtons();
            };
        }

        protected override void LoadData()
        {
            // Reset before reloading so no button acts on an id from the previous list.
            _idData = null;
            EnableButtons();
            _controller.GetListSuratKhusus(DataGGC, this);
        }

        private void EnableButtons()
        {
            ButtonHapus.Enabled = ButtonFile.Enabled = ButtonLampiran.Enabled = ButtonDownload.Enabled = _idData.HasValue;
        }
    }
}
