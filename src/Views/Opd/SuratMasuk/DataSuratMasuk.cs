/*
 * Lists the office's incoming letters on the shared list window and adds a search box, a month and
 * year filter, and attachment and history buttons. Every action that needs a row uses _idData and
 * _perihal. SetRecord sets them from the grid selection and clears them on each reload or filter,
 * and it enables the row buttons only while a row is held. Search narrows the rows already loaded
 * through the controller's BindData filter, while FILTER asks the controller for one month
 * instead.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Opd.SuratMasuk
{
    /// <summary>
    /// Incoming letters of the user's office: record one, delete one, look at its attachments and
    /// its routing history; search the shown rows, or show one month of a year.
    /// </summary>
    public sealed class DataSuratMasuk : ListWindow
    {
        private readonly SuratMasukController _controller = new SuratMasukController();

        private readonly Guna2TextBox TextCari = new Guna2TextBox { Name = "TextCari", PlaceholderText = "Cari", Size = new Size(250, 30) };
        private readonly Guna2ComboBox ComboBulan = new Guna2ComboBox { Name = "ComboBulan", DropDownStyle = ComboBoxStyle.DropDownList, Size = new Size(130, 30) };
        private readonly Guna2NumericUpDown NumericTahun = new Guna2NumericUpDown { Name = "NumericTahun", Minimum = 2000, Maximum = 2100, Size = new Size(80, 30) };
        private readonly Guna2Button ButtonFilter = new Guna2Button { Name = "ButtonFilter", Text = "FILTER" };
        private readonly Guna2Button ButtonLampiran = new Guna2Button { Name = "ButtonLampiran", Text = "LAMPIRAN" };
        private readonly Guna2Button ButtonRiwayat = new Guna2Button { Name = "ButtonRiwayat", Text = "RIWAYAT" };

        /// <summary>
        /// Id of the selected letter, or null when no row is held. The row buttons read .Value only
        /// while they are enabled.
        /// </summary>
        private int? _idData;
        private string _perihal;

        public DataSuratMasuk() : base("Surat Masuk")
        {
            foreach (var button in new[] { ButtonFilter, ButtonLampiran, ButtonRiwayat })
            {
                button.FillColor = Color.SteelBlue;
                button.ForeColor = Color.White;
                button.BorderRadius = 5;
                button.Size = new Size(110, 36);
                button.Font = ButtonTutup.Font;
            }
            ComboBulan.Items.AddRange(new object[] { "JANUARI", "FEBRUARI", "MARET", "APRIL", "MEI", "JUNI", "JULI", "AGUSTUS", "SEPTEMBER", "OKTOBER", "NOVEMBER", "DESEMBER" });
            // Item index is zero-based, so in March (month 3) this selects index 2, "MARET".
            ComboBulan.SelectedIndex = DateTime.Today.Month - 1;
            NumericTahun.Value = DateTime.Today.Year;
            // The attachment and history buttons join the base window's button bar, next to
            // ButtonTutup.
            ButtonTutup.Parent.Controls.AddRange(new Control[] { ButtonLampiran, ButtonRiwayat });
            var filterBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 46, Padding = new Padding(10, 4, 0, 0) };
            filterBar.Controls.AddRange(new Control[] { TextCari, ComboBulan, NumericTahun, ButtonFilter });
            Controls.Add(filterBar);
            // Docked under the button bar, above the grid.
            Controls.SetChildIndex(filterBar, 1);

            ButtonTambah.Click += (sender, e) =>
            {
                using (var form = new InputSuratMasuk())
                {
                    form.ShowDialog(this);
                    if (form.IsDataSaved) LoadData();
                }
            };
            ButtonHapus.Click += async (sender, e) =>
            {
                // The list reloads only when the delete succeeds.
                if (await _controller.HapusSuratMasuk(_idData.Value, _perihal, this)) LoadData();
            };
            ButtonLampiran.Click += (sender, e) =>
            {
                using (var form = new DaftarLampiran { DataId = _idData.Value, JenisData = "SM" })
                {
                    form.ShowDialog(this);
                }
            };
            ButtonRiwayat.Click += (sender, e) =>
            {
                using (var form = new RiwayatDisposisi { SuratId = _idData.Value, JenisSurat = "SM" })
                {
                    form.ShowDialog(this);
                }
            };
            ButtonFilter.Click += (sender, e) =>
            {
                // The selection is cleared first, since the grid's rows are about to be replaced.
                SetRecord(null);
                // The index is turned back into a month number: MARET at index 2 is sent as 3.
                _controller.GetListSuratMasukFiltered(DataGGC, ComboBulan.SelectedIndex + 1, (int)NumericTahun.Value, 0, this);
            };
            TextCari.TextChanged += (sender, e) =>
            {
                // Search only filters while the grid is visible.
                if (!DataGGC.Visible) return;
                SetRecord(null);
                // *, %, [ and ] are wrapped in brackets and single quotes are doubled, so they
                // match literally inside the LIKE pattern. For example, 50% becomes 50[%] and
                // O'Neil becomes O''Neil.
                var keyword = Regex.Replace(TextCari.Text.Trim(), @"[\*%\[\]]", "[$0]").Replace("'", "''");
                // The same keyword is matched anywhere in four columns. An empty keyword gives
                // '%%', which matches every row.
                _controller.BindData.Filter = $"[Perihal] LIKE '%{keyword}%' OR [Nomor Surat] LIKE '%{keyword}%' " +
                                              $"OR [Asal Surat] LIKE '%{keyword}%' OR [Nomor Agenda] LIKE '%{keyword}%'";
            };
            DataGGC.SelectedRecordsChanged += (sender, e) =>
                SetRecord(DataGridHelper.GetCellValue<int?>(DataGGC, "surat_id"), DataGridHelper.GetCellValue<string>(DataGGC, "Perihal"));
        }

        private void SetRecord(int? idData, string perihal = null)
        {
            _idData = idData;
            _perihal = perihal;
            // All three row buttons follow whether an id is held, which keeps the .Value reads in
            // the handlers from running on null.
            ButtonHapus.Enabled = ButtonLampiran.Enabled = ButtonRiwayat.Enabled = idData.HasValue;
        }

        protected override void LoadData()
        {
            // The selection is cleared before reloading, so no button acts on an id from the old
            // rows.
            SetRecord(null);
            _controller.GetListSuratMasuk(DataGGC, this);
        }
    }
}
