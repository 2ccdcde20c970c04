/*
 * Shows the letters of one office for a chosen letter kind and month, and opens a selected
 * letter's routing history. The kind combo only sets the kind that the filter dialog starts with.
 * Once that dialog is confirmed, the office, month, year and kind are stored in fields. LoadData
 * re-runs the query from those fields, and RIWAYAT reuses the stored kind.
 */
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Admin
{
    /// <summary>
    /// Letters of one office: AMBIL DATA picks the office, month and year (FilterSuratPerOpd) for
    /// the chosen kind, RIWAYAT shows the chosen letter's routing.
    /// </summary>
    public sealed class MonitoringSurat : ListWindow
    {
        /// <summary>
        /// Codes in the same order as the combo items, so the selected index picks the code: index
        /// 1 ("SURAT KELUAR") gives "SK".
        /// </summary>
        private static readonly string[] Jenis = { "SM", "SK", "SH" };
        private readonly DisposisiController _controller = new DisposisiController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        private readonly Guna2Button ButtonAmbil = NewButton("ButtonAmbil", "AMBIL DATA", Color.DodgerBlue);
        private readonly Guna2Button ButtonRiwayat = NewButton("ButtonRiwayat", "RIWAYAT", Color.SteelBlue);
        private readonly ComboBox ComboJenis = new ComboBox { Name = "ComboJenis", DropDownStyle = ComboBoxStyle.DropDownList, Width = 115 };
        /// <summary>
        /// Stays null until the filter dialog is first confirmed, and LoadData does nothing before
        /// then.
        /// </summary>
        private string _jenis;
        private int _idOpd, _bulan, _tahun;

        public MonitoringSurat() : base("Monitoring Surat per OPD")
        {
            // This view only reads data, so the add and delete buttons from ListWindow are hidden.
            ButtonTambah.Visible = ButtonHapus.Visible = false;
            ComboJenis.Items.AddRange(new object[] { "SURAT MASUK", "SURAT KELUAR", "SURAT KHUSUS" });
            ComboJenis.SelectedIndex = 0;
            ComboJenis.Margin = new Padding(10, 9, 0, 0);
            ButtonTambah.Parent.Controls.AddRange(new Control[] { ComboJenis, ButtonAmbil, ButtonRiwayat });

            ButtonAmbil.Click += (sender, e) =>
            {
                using (var form = new FilterSuratPerOpd { JenisData = Jenis[ComboJenis.SelectedIndex] })
                {
                    form.ShowDialog(this);
                    // The dialog can return a different kind than the combo showed, and its answer
                    // wins; a cancelled dialog leaves the earlier filter in place.
                    if (!form.IsSelected) return;
                    (_jenis, _idOpd, _bulan, _tahun) = (form.JenisData, form.IdOpd, form.Bulan, form.Tahun);
                }
                LoadData();
            };
            ButtonRiwayat.Click += (sender, e) =>
            {
                // An empty or hidden grid gives no id.
                var suratId = DataGGC.Visible ? DataGridHelper.GetCellValue<int?>(DataGGC, "surat_id") : null;
                if (suratId == null)
                {
                    _notifHelper.MsgBoxWarning("Pilih data surat.", "");
                    return;
                }
                // The kind passed is the one from the last fetch, not the combo's current choice.
                using (var form = new RiwayatDisposisi { SuratId = suratId.Value, JenisSurat = _jenis })
                {
                    form.ShowDialog(this);
                }
            };
        }

        protected override void LoadData()
        {
            if (_jenis != null) _controller.GetDataSuratByOpd(_idOpd, _jenis, _bulan, _tahun, DataGGC, this);
        }
    }
}
