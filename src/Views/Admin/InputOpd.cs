/*
 * Collects an OPD record, checks it, and passes it to OpdController for insert or update. On load
 * the mapping combo is filled, and in edit mode the controller reads the stored record, whose
 * properties are then copied into the controls. Saving validates first, converts the coordinates
 * and the kelurahan mapping, then calls SimpanDataOpd with IsEdit inverted as the new-record flag,
 * closing the form only when that call returns true.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Admin
{
    /// <summary>
    /// Adds an OPD or, with IsEdit and IdOpd, edits one. A kelurahan may be mapped to its kecamatan.
    /// </summary>
    public sealed partial class InputOpd : Form
    {
        private readonly OpdController _controller = new OpdController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public int IdOpd;
        public bool IsEdit;

        public InputOpd()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        /// <summary>
        /// Empty coordinates count as 0, which the controller saves as NULL.
        /// </summary>
        private static bool ParseGps(string text, out double value)
        {
            value = 0;
            // Whitespace-only text also passes with value 0. Otherwise a comma is read as the
            // decimal point, so "-6,25" parses as -6.25, while "1.234,5" becomes "1.234.5" and
            // fails.
            return text.Trim().Length == 0
                   || double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Checks run in order, and only the first failing one is shown as a warning.
        /// </summary>
        private bool ValidasiInput()
        {
            try
            {
                if (ComboJenis.SelectedIndex < 0) throw new Exception("Pilih jenis OPD.");
                if (TextNamaSingkat.Text.Trim().Length == 0) throw new Exception("Masukan nama singkat OPD.");
                if (TextNamaLengkap.Text.Trim().Length == 0) throw new Exception("Masukan nama lengkap OPD.");
                if (!ParseGps(TextGpsLat.Text, out _) || !ParseGps(TextGpsLng.Text, out _)) throw new Exception("Koordinat GPS tidak valid.");
                return true;
            }
            catch (Exception ex)
            {
                _notifHelper.MsgBoxWarning(ex.Message, "");
                return false;
            }
        }

        private async void InputOpd_Load(object sender, EventArgs e)
        {
            _controller.FillComboMapping(ComboMapping, this);
            ComboJenis.SelectedIndex = 0;
            if (!IsEdit) return;

            LabelH1.Text = "Ubah OPD";
            if (!await _controller.EditDataOpd(IdOpd, this)) return;

            // Any kind other than 1 falls back to index 0. The kind is set before the mapping, so
            // clearing the mapping for a non-kelurahan cannot undo the value assigned below.
            ComboJenis.SelectedIndex = _controller.JenisOpd == 1 ? 1 : 0;
            TextNamaSingkat.Text = _controller.NamaSingkat;
            TextNamaLengkap.Text = _controller.NamaLengkap;
            TextEmail.Text = _controller.Email;
            // A stored 0 is shown blank, and ParseGps turns blank back into 0 on save.
            TextGpsLat.Text = _controller.GpsLat == 0 ? "" : _controller.GpsLat?.ToString(CultureInfo.InvariantCulture);
            TextGpsLng.Text = _controller.GpsLng == 0 ? "" : _controller.GpsLng?.ToString(CultureInfo.InvariantCulture);
            ComboMapping.SelectedValue = _controller.MapOpd.ToString();
        }

        private void ComboJenis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a kelurahan maps to a kecamatan.
            ComboMapping.Enabled = ComboJenis.SelectedIndex == 1;
            // Index -1 leaves no selection, so a later save sends a null mapping.
            if (ComboJenis.SelectedIndex != 1) ComboMapping.SelectedIndex = -1;
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (!ValidasiInput()) return;

            // The results are not checked because ValidasiInput has already confirmed that both
            // texts parse.
            ParseGps(TextGpsLat.Text, out var gpsLat);
            ParseGps(TextGpsLng.Text, out var gpsLng);
            // A mapping id is sent only for a kelurahan with a chosen entry; every other case
            // passes null.
            int? mapKel = ComboJenis.SelectedIndex == 1 && ComboMapping.SelectedIndex >= 0 ? int.Parse(ComboMapping.SelectedValue.ToString()) : null;

            // The ComboJenis index is sent as the kind code, which matches the JenisOpd == 1 test
            // on load.
            if (await _controller.SimpanDataOpd(!IsEdit, IdOpd, ComboJenis.SelectedIndex.ToString(), TextNamaSingkat.Text,
                    TextNamaLengkap.Text, gpsLat, gpsLng, TextEmail.Text, mapKel, this))
            {
                Close();
            }
        }
    }
}
