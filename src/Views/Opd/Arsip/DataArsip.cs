/*
 * Archive screen built on ListWindow that adds BUKA, SIMPAN, a kind picker, a month picker and a
 * year picker to the button row, plus an attachment grid under the list. Changing any picker
 * reloads the archive. For incoming letters, choosing a row loads its attachments through a second
 * controller. Both buttons go through Unduh, which downloads into a private temp folder and passes
 * along whether to open the file.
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
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Views.Opd.Arsip
{
    /// <summary>
    /// Archive of the user's office for a month of a year: incoming letters, whose attachments show
    /// under the list for the chosen letter, or approved outgoing letters. BUKA opens and SIMPAN
    /// saves a copy of the chosen attachment or outgoing letter's PDF.
    /// </summary>
    public sealed class DataArsip : ListWindow
    {
        private readonly ArsipController _controller = new ArsipController();
        // The attachments need their own controller: a controller binds one list at a time.
        private readonly ArsipController _lampiranController = new ArsipController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// GetTempPath ends in a directory separator, so plain concatenation yields a random
        /// subfolder of the temp directory.
        /// </summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();
        private readonly GridGroupingControl DataLampiran = new GridGroupingControl { Name = "DataLampiran", Dock = DockStyle.Bottom, Height = 180, Visible = false };
        private readonly Guna2Button ButtonBuka = NewButton("ButtonBuka", "BUKA", Color.SteelBlue);
        private readonly Guna2Button ButtonSimpan = NewButton("ButtonSimpan", "SIMPAN", Color.SteelBlue);
        private readonly ComboBox ComboJenis = new ComboBox { Name = "ComboJenis", DropDownStyle = ComboBoxStyle.DropDownList, Width = 115 };
        private readonly ComboBox ComboBulan = new ComboBox { Name = "ComboBulan", DropDownStyle = ComboBoxStyle.DropDownList, Width = 105 };
        /// <summary>
        /// Years outside 2000–2100 cannot be picked, and setting Value outside that range throws.
        /// </summary>
        private readonly NumericUpDown UpDownTahun = new NumericUpDown { Name = "UpDownTahun", Minimum = 2000, Maximum = 2100, Width = 60 };

        public DataArsip() : base("Arsip Surat")
        {
            ButtonTambah.Visible = ButtonHapus.Visible = false;
            ComboJenis.Items.AddRange(new object[] { "SURAT MASUK", "SURAT KELUAR" });
            ComboJenis.SelectedIndex = 0;
            // MonthNames has a 13th entry for thirteen-month calendars, which Take(12) drops, so
            // index 0 is the first month.
            ComboBulan.Items.AddRange(CultureInfo.CreateSpecificCulture("id").DateTimeFormat.MonthNames.Take(12).Select(b => (object)b.ToUpper()).ToArray());
            // The index is the month minus one, so month 3 selects index 2; LoadData adds the one
            // back before calling the controller.
            ComboBulan.SelectedIndex = DateTime.Now.Month - 1;
            UpDownTahun.Value = DateTime.Now.Year;
            foreach (Control control in new Control[] { ComboJenis, ComboBulan, UpDownTahun })
            {
                control.Margin = new Padding(10, 9, 0, 0);
            }
            // ButtonTambah's parent is the base button bar, so the new buttons and pickers join
            // the same row after TUTUP.
            ButtonTambah.Parent.Controls.AddRange(new Control[] { ButtonBuka, ButtonSimpan, ComboJenis, ComboBulan, UpDownTahun });
            Controls.Add(DataLampiran);
            // These handlers are attached after the initial SelectedIndex and Value are set, so
            // setup does not fire LoadData; the first load comes from OnLoad.
            ComboJenis.SelectedIndexChanged += (sender, e) => LoadData();
            ComboBulan.SelectedIndexChanged += (sender, e) => LoadData();
            UpDownTahun.ValueChanged += (sender, e) => LoadData();

            DataGGC.SelectedRecordsChanged += (sender, e) =>
            {
                var uuid = DataGridHelper.GetCellValueString(DataGGC, "uuid_surat");
                // Attachments load only for incoming letters, and only when a uuid can be read
                // from the selected row.
                if (SuratMasuk && uuid != null) _lampiranController.GetDataLampiran(DataLampiran, uuid, this);
            };
            ButtonBuka.Click += (sender, e) => Unduh(true);
            ButtonSimpan.Click += (sender, e) => Unduh(false);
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

        /// <summary>
        /// Index 0 is SURAT MASUK, and any other index is treated as outgoing.
        /// </summary>
        private bool SuratMasuk => ComboJenis.SelectedIndex == 0;

        protected override void LoadData()
        {
            // Hidden on every reload so a previous letter's attachments do not stay under the new
            // list; Unduh checks this before reading a file name.
            DataLampiran.Visible = false;
            _controller.GetDataArsip(DataGGC, SuratMasuk ? "SM" : "SK", ComboBulan.SelectedIndex + 1, (int)UpDownTahun.Value, this);
        }

        private void Unduh(bool openFile)
        {
            if (SuratMasuk)
            {
                // A hidden attachment grid counts as no selection, so a stale file name from an
                // earlier letter is not used.
                var namaFile = DataLampiran.Visible ? DataGridHelper.GetCellValueString(DataLampiran, "NamaFile") : null;
                if (namaFile != null)
                    _lampiranController.DownloadSuratMasuk(_tempFolder, namaFile, this, openFile);
                else
                    _notifHelper.MsgBoxWarning("Pilih file lampiran surat.", "");
            }
            else
            {
                var uuid = DataGGC.Visible ? DataGridHelper.GetCellValueString(DataGGC, "uuid_surat") : null;
                if (uuid != null)
                    _controller.DownloadSuratKeluar(_tempFolder, uuid, this, openFile);
                else
                    _notifHelper.MsgBoxWarning("Pilih data Surat Keluar.", "");
            }
        }
    }
}
