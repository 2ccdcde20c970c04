/*
 * Lists the user's outgoing letters through SuratKeluarController and adds file, download and
 * numbering actions beside the base buttons. The month combo, year and row limit all reload the
 * list when changed. TAMBAH, GANTI FILE and HAPUS reload only after a save or a successful delete.
 * GANTI FILE, HAPUS and UNDUH first pass through Terpilih, which requires a visible grid with a
 * current surat_id. UNDUH downloads into a private temp folder that is deleted when the form
 * closes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Opd.SuratKeluar
{
    /// <summary>
    /// The user's outgoing letters, all or those of one month (at most the given number of rows):
    /// make one, replace its file, delete it, download its PDF, and set and make letter numbers.
    /// </summary>
    public sealed class DataSuratKeluar : ListWindow
    {
        private readonly SuratKeluarController _controller = new SuratKeluarController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// Random subfolder name under the temp path, unique to this form.
        /// </summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();
        private readonly Guna2Button ButtonGantiFile = NewButton("ButtonGantiFile", "GANTI FILE");
        private readonly Guna2Button ButtonUnduh = NewButton("ButtonUnduh", "UNDUH");
        private readonly Guna2Button ButtonNomor = NewButton("ButtonNomor", "NO. SURAT");
        private readonly ComboBox ComboBulan = new ComboBox { Name = "ComboBulan", DropDownStyle = ComboBoxStyle.DropDownList, Width = 105 };
        private readonly NumericUpDown UpDownTahun = new NumericUpDown { Name = "UpDownTahun", Minimum = 2000, Maximum = 2100, Width = 60 };
        private readonly NumericUpDown UpDownBatas = new NumericUpDown { Name = "UpDownBatas", Minimum = 1, Maximum = 10000, Value = 100, Width = 60 };

        public DataSuratKeluar() : base("Surat Keluar")
        {
            ComboBulan.Items.Add("SEMUA BULAN");
            // Entry 0 is SEMUA BULAN and entries 1 to 12 are the Indonesian month names in
            // capitals, so a selected index equals its month number. Take(12) keeps just the
            // twelve months.
            ComboBulan.Items.AddRange(CultureInfo.CreateSpecificCulture("id").DateTimeFormat.MonthNames.Take(12).Select(b => (object)b.ToUpper()).ToArray());
            ComboBulan.SelectedIndex = 0;
            UpDownTahun.Value = DateTime.Now.Year;
            foreach (Control control in new Control[] { ComboBulan, UpDownTahun, UpDownBatas })
            {
                control.Margin = new Padding(10, 9, 0, 0);
            }
            ButtonTambah.Parent.Controls.AddRange(new Control[] { ButtonGantiFile, ButtonUnduh, ButtonNomor, ComboBulan, UpDownTahun, UpDownBatas });
            ComboBulan.SelectedIndexChanged += (sender, e) => LoadData();
            UpDownTahun.ValueChanged += (sender, e) => LoadData();
            // Year and limit changes reload even when SEMUA BULAN is selected, though LoadData
            // then leaves them out.
            UpDownBatas.ValueChanged += (sender, e) => LoadData();

            ButtonTambah.Click += (sender, e) =>
            {
                using (var form = new InputSuratKeluar())
                {
                    form.ShowDialog(this);
                    if (form.IsDataSaved) LoadData();
                }
            };
            ButtonGantiFile.Click += (sender, e) =>
            {
                if (!Terpilih()) return;
                // Every value the replace-file dialog needs comes from the current row, read after
                // Terpilih has confirmed one exists.
                using (var form = new UpdateFileSuratKeluar
                {
                    IdSurat = DataGridHelper.GetCellValue<int>(DataGGC, "surat_id"),
                    IdTemplate = DataGridHelper.GetCellValue<int>(DataGGC, "template_id"),
                    UuidSurat = DataGridHelper.GetCellValueString(DataGGC, "uuid_surat"),
                    TanggalSurat = DataGridHelper.GetCellValueString(DataGGC, "Tanggal Surat"),
                    NomorSurat = DataGridHelper.GetCellValueString(DataGGC, "Nomor Surat"),
                    Perihal = DataGridHelper.GetCellValueString(DataGGC, "Perihal")
                })
                {
                    form.ShowDialog(this);
                    if (form.IsDataSaved) LoadData();
                }
            };
            ButtonHapus.Click += async (sender, e) =>
            {
                if (!Terpilih()) return;
                if (await _controller.HapusSuratKeluar(DataGridHelper.GetCellValue<int>(DataGGC, "surat_id"),
                        DataGridHelper.GetCellValueString(DataGGC, "Perihal"), this)) LoadData();
            };
            ButtonUnduh.Click += async (sender, e) =>
            {
                if (!Terpilih()) return;
                await _controller.DownloadFileSurat(_tempFolder, DataGridHelper.GetCellValue<int>(DataGGC, "surat_id"),
                    DataGridHelper.GetCellValueString(DataGGC, "flg"), this);
            };
            ButtonNomor.Click += (sender, e) =>
            {
                // NO. SURAT needs no selected letter, so it skips Terpilih.
                using (var form = new FormatNomorSurat())
                {
                    form.ShowDialog(this);
                }
            };
            FormClosed += (sender, e) =>
            {
                try
                {
                    if (Directory.Exists(_tempFolder)) Directory.Delete(_tempFolder, true);
                }
                catch (Exception)
                {
                    // a downloaded file may still be open
                }
            };
        }

        protected override void LoadData()
        {
            // Index 0 (SEMUA BULAN) or no selection loads the unfiltered list without the year and
            // limit. With index 3, for example, the call gets month 3, the year box value and at
            // most the limit's number of rows.
            if (ComboBulan.SelectedIndex <= 0)
                _controller.GetListSuratKeluar(DataGGC, this);
            else
                _controller.GetListSuratKeluarFiltered(DataGGC, ComboBulan.SelectedIndex, (int)UpDownTahun.Value, (int)UpDownBatas.Value, this);
        }

        private bool Terpilih()
        {
            // Both conditions must hold: the grid must be visible and its current record must
            // carry a surat_id. Otherwise the user is warned and the caller stops.
            if (DataGGC.Visible && DataGGC.GetCurrentValue("surat_id") != null) return true;
            _notifHelper.MsgBoxWarning("Pilih data Surat Keluar.", "");
            return false;
        }

        /// <summary>
        /// Builds the 110 by 36 steel-blue buttons added beside the base buttons.
        /// </summary>
        private static Guna2Button NewButton(string name, string text)
        {
            return new Guna2Button
            {
                Name = name, Text = text, FillColor = Color.SteelBlue, ForeColor = Color.White, BorderRadius = 5,
                Size = new Size(110, 36), Font = new Font("Segoe UI", 9.75F, FontStyle.Bold)
            };
        }
    }
}
