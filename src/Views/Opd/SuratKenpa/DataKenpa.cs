/*
 * Lists Kenpa batches through KenpaController and keeps the selected kenpa_id in _idData, which
 * FILE and DOWNLOAD hand to their dialogs as KenpaId. Both buttons are enabled only while a row
 * with a kenpa_id is selected. LoadData turns them off again until a new selection is made.
 */
using System.Drawing;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Opd.SuratKenpa
{
    /// <summary>
    /// Kenpa batches: TAMBAH makes one, FILE adds its files and sends it, DOWNLOAD saves them all.
    /// </summary>
    public sealed class DataKenpa : ListWindow
    {
        private readonly KenpaController _controller = new KenpaController();
        private readonly Guna2Button ButtonFile = NewButton("ButtonFile", "FILE", Color.SteelBlue);
        private readonly Guna2Button ButtonDownload = NewButton("ButtonDownload", "DOWNLOAD", Color.SteelBlue);

        private int? _idData;

        public DataKenpa() : base("Kenpa")
        {
            ButtonHapus.Visible = false;
            ButtonTambah.Parent.Controls.AddRange(new System.Windows.Forms.Control[] { ButtonFile, ButtonDownload });
            ButtonTambah.Click += (sender, e) =>
            {
                using (var form = new InputKenpa())
                {
                    form.ShowDialog(this);
                    if (form.IsDataSaved) LoadData();
                }
            };
            ButtonFile.Click += (sender, e) =>
            {
                // Returns with no message when nothing is selected.
                if (!_idData.HasValue) return;
                using (var form = new InputSuratKenpa { KenpaId = _idData.Value })
                {
                    form.ShowDialog(this);
                }
                // The list is reloaded after the FILE dialog closes whatever happened in it,
                // unlike TAMBAH, which reloads only on IsDataSaved.
                LoadData();
            };
            ButtonDownload.Click += (sender, e) =>
            {
                if (!_idData.HasValue) return;
                using (var form = new DownloadKenpa { KenpaId = _idData.Value })
                {
                    // No reload follows the download dialog.
                    form.ShowDialog(this);
                }
            };
            DataGGC.SelectedRecordsChanged += (sender, e) =>
            {
                _idData = DataGridHelper.GetCellValue<int?>(DataGGC, "kenpa_id");
                ButtonFile.Enabled = ButtonDownload.Enabled = _idData.HasValue;
            };
        }

        protected override void LoadData()
        {
            // Clearing _idData before fetching keeps FILE and DOWNLOAD from acting on a row of the
            // previous list.
            _idData = null;
            ButtonFile.Enabled = ButtonDownload.Enabled = false;
            _controller.GetDataKenpa(DataGGC, this);
        }
    }
}
