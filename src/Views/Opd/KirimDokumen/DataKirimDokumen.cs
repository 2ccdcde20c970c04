/*
 * Extends the shared list window with a month and year filter and a download button, and keeps the
 * selected row's id, subject and file name in three fields. Grid selection changes feed SetRecord,
 * which also enables delete and download, so those handlers read the fields only after a row is
 * picked. Adding opens InputKirimDokumen as a modal dialog and reloads only if it saved. Deleting
 * reloads only when the controller returns true.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Opd.KirimDokumen
{
    /// <summary>
    /// Documents the user sent straight to a colleague: send one, delete one, download its file;
    /// or show one month of a year.
    /// </summary>
    public sealed class DataKirimDokumen : ListWindow
    {
        private readonly KirimDokumenController _controller = new KirimDokumenController();

        /// <summary>Downloads wait here before they are saved; removed on close.</summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();

        /// <summary>
        /// Its zero-based index maps to month numbers 1 to 12: MARET is index 2, so the filter
        /// sends month 3.
        /// </summary>
        private readonly Guna2ComboBox ComboBulan = new Guna2ComboBox { Name = "ComboBulan", DropDownStyle = ComboBoxStyle.DropDownList, Size = new Size(130, 30) };
        private readonly Guna2NumericUpDown NumericTahun = new Guna2NumericUpDown { Name = "NumericTahun", Minimum = 2000, Maximum = 2100, Size = new Size(80, 30) };
        private readonly Guna2Button ButtonFilter = new Guna2Button { Name = "ButtonFilter", Text = "FILTER" };
        private readonly Guna2Button ButtonDownload = new Guna2Button { Name = "ButtonDownload", Text = "DOWNLOAD" };

        /// <summary>
        /// Selected row's values, set only through SetRecord; a null id means no row is selected.
        /// </summary>
        private int? _idData;
        private string _perihal;
        private string _namaFile;

        public DataKirimDokumen() : base("Kirim Dokumen")
        {
            // The added buttons copy the base close button's font and sit in its parent, so the
            // button area stays uniform.
            foreach (var button in new[] { ButtonFilter, ButtonDownload })
            {
                button.FillColor = Color.SteelBlue;
                button.ForeColor = Color.White;
                button.BorderRadius = 5;
                button.Size = new Size(110, 36);
                button.Font = ButtonTutup.Font;
            }
            ComboBulan.Items.AddRange(new object[] { "JANUARI", "FEBRUARI", "MARET", "APRIL", "MEI", "JUNI", "JULI", "AGUSTUS", "SEPTEMBER", "OKTOBER", "NOVEMBER", "DESEMBER" });
            ComboBulan.SelectedIndex = DateTime.Today.Month - 1;
            NumericTahun.Value = DateTime.Today.Year;
            ButtonTutup.Parent.Controls.AddRange(new Control[] { ButtonDownload, ComboBulan, NumericTahun, ButtonFilter });

            ButtonTambah.Click += (sender, e) =>
            {
                using (var form = new InputKirimDokumen())
                {
                    form.ShowDialog(this);
                    if (form.IsDataSaved) LoadData();
                }
            };
            ButtonHapus.Click += async (sender, e) =>
            {
                // _idData.Value needs a selected row; SetRecord keeps this button disabled while
                // the id is null.
                if (await _controller.HapusDataSuratLangsung(_idData.Value, _perihal, this)) LoadData();
            };
            ButtonDownload.Click += async (sender, e) => await _controller.DownloadFileSurat(_tempFolder, _idData.Value, _namaFile, this);
            ButtonFilter.Click += (sender, e) =>
            {
                // The selection is cleared first so delete and download cannot act on a row from
                // the previous list while the filtered one loads.
                SetRecord(null);
                _controller.GetListSuratLangsungFiltered(DataGGC, ComboBulan.SelectedIndex + 1, (int)NumericTahun.Value, 0, this);
            };
            // The full list names the file column file_lampiran, the filtered one nama_file.
            DataGGC.SelectedRecordsChanged += (sender, e) => SetRecord(DataGridHelper.GetCellValue<int?>(DataGGC, "surat_id"),
                DataGridHelper.GetCellValue<string>(DataGGC, "Perihal"),
                DataGridHelper.GetCellValue<string>(DataGGC, "file_lampiran") ?? DataGridHelper.GetCellValue<string>(DataGGC, "nama_file"));
        }

        private void SetRecord(int? idData, string perihal = null, string namaFile = null)
        {
            _idData = idData;
            _perihal = perihal;
            _namaFile = namaFile;
            // Both buttons follow the id alone; a row without surat_id leaves them disabled even
            // if it has a file name.
            ButtonHapus.Enabled = ButtonDownload.Enabled = idData.HasValue;
        }

        protected override void LoadData()
        {
            // Clears the selection before reloading the unfiltered list, for the same reason the
            // filter does.
            SetRecord(null);
            _controller.GetListSuratLangsung(DataGGC, this);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            try
            {
                // Removed recursively with its downloaded files; any error is ignored so closing
                // still completes.
                if (Directory.Exists(_tempFolder)) Directory.Delete(_tempFolder, true);
            }
            catch (Exception)
            {
            }
        }
    }
}
