/*
 * Lists CCTV locations and lets the administrator add, edit or delete the selected one. The
 * selection handler stores the chosen row's id and name; the edit and delete buttons act on those
 * values. Every reload clears the selection, so a stale id can never be edited or deleted.
 */
using System.Drawing;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Admin
{
    /// <summary>
    /// CCTV locations (SIMAK) of the city: add, change or delete the selected one.
    /// </summary>
    public sealed class DataSimak : ListWindow
    {
        private readonly SimakController _controller = new SimakController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// Created in the constructor rather than by the designer, because the base ListWindow
        /// provides only the add and delete buttons.
        /// </summary>
        private readonly Guna.UI2.WinForms.Guna2Button ButtonUbah;

        private int? _idData;
        private string _namaLokasi;

        public DataSimak() : base("CCTV (SIMAK)")
        {
            ButtonUbah = new Guna.UI2.WinForms.Guna2Button
            {
                Name = "ButtonUbah", Text = "UBAH", FillColor = Color.DarkOrange, ForeColor = Color.White, BorderRadius = 5,
                Size = ButtonTambah.Size, Font = ButtonTambah.Font
            };
            ButtonTambah.Parent.Controls.Add(ButtonUbah);
            // Index 1 in the parent's controls sets its z-order, and its place if the parent lays
            // children out in order.
            ButtonTambah.Parent.Controls.SetChildIndex(ButtonUbah, 1);

            ButtonTambah.Click += (sender, e) => Input(new InputSimak());
            ButtonUbah.Click += (sender, e) =>
            {
                // Nothing happens when no row is selected; the button is disabled in that state
                // anyway.
                if (!_idData.HasValue) return;
                Input(new InputSimak
                {
                    IsEdit = true, IdData = _idData.Value, NamaLokasi = _namaLokasi,
                    Url = DataGridHelper.GetCellValueString(DataGGC, "URL"),
                    GpsLat = DataGridHelper.GetCellValue<double>(DataGGC, "gps_lat"),
                    GpsLng = DataGridHelper.GetCellValue<double>(DataGGC, "gps_lng"),
                    KelurahanId = DataGridHelper.GetCellValue<int>(DataGGC, "kelurahan_id"),
                    KecamatanId = DataGridHelper.GetCellValue<int>(DataGGC, "kecamatan_id"),
                    KhususId = DataGridHelper.GetCellValue<int>(DataGGC, "user_id")
                });
            };
            ButtonHapus.Click += async (sender, e) =>
            {
                if (!_idData.HasValue)
                {
                    _notifHelper.MsgBoxWarning("Pilih data yang akan dihapus.", "");
                    return;
                }
                // Reloads only when the controller reports the delete succeeded; on failure the
                // grid and selection stay as they were.
                if (await _controller.HapusDataSimak(_idData.Value, _namaLokasi, this)) LoadData();
            };
            DataGGC.SelectedRecordsChanged += (sender, e) =>
            {
                // Read as int? so that no selection, or an empty cell, gives null and disables
                // both buttons.
                _idData = DataGridHelper.GetCellValue<int?>(DataGGC, "cctv_id");
                _namaLokasi = DataGridHelper.GetCellValueString(DataGGC, "Nama Lokasi");
                ButtonUbah.Enabled = ButtonHapus.Enabled = _idData.HasValue;
            };
        }

        private void Input(InputSimak form)
        {
            using (form)
            {
                form.ShowDialog(this);
                if (form.IsDataSaved) LoadData();
            }
        }

        protected override void LoadData()
        {
            // The reload may drop the selected row, so the stored id is cleared and edit and
            // delete are disabled before the grid is filled again.
            _idData = null;
            ButtonUbah.Enabled = ButtonHapus.Enabled = false;
            _controller.GetListSimak(DataGGC, this);
        }
    }
}
