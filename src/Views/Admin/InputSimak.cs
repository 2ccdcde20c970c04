/*
 * Adds or edits a CCTV location. The caller sets IsEdit and, for an edit, the id and current
 * values in the public fields before showing the form. Load fills the three combos first and then
 * copies those values into the controls. Saving validates the inputs, parses them into numbers and
 * ids, and passes them to SimakController. IsDataSaved records whether the save succeeded, and the
 * form closes only when it did.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Admin
{
    /// <summary>
    /// Adds a CCTV location (SIMAK) or, with IsEdit, changes the one whose values the list hands in.
    /// The camera may be reserved for one city official (KhususId, 0 for none).
    /// </summary>
    public sealed partial class InputSimak : Form
    {
        private readonly SimakController _controller = new SimakController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public bool IsEdit;
        public bool IsDataSaved;
        public int IdData, KelurahanId, KecamatanId, KhususId;
        public string NamaLokasi, Url;
        public double GpsLat, GpsLng;

        public InputSimak()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private static bool ParseGps(string text, out double value)
        {
            // Either a comma or a dot is accepted as the decimal mark, and parsing uses the
            // invariant culture, so " -6,2 " becomes "-6.2" and yields -6.2 whatever the machine's
            // regional settings are.
            return double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        private bool ValidasiInput()
        {
            try
            {
                // Each failed check throws with its own message, which the catch below turns into
                // one warning. The checks run in order, so only the first problem is reported.
                if (TextNamaLokasi.Text.Trim().Length == 0) throw new Exception("Isi nama lokasi CCTV.");
                if (TextUrl.Text.Trim().Length == 0) throw new Exception("Isi URL CCTV.");
                if (!ParseGps(TextGpsLat.Text, out _) || !ParseGps(TextGpsLng.Text, out _)) throw new Exception("Isi GPS Latitude dan GPS Longitude CCTV.");
                if (ComboKecamatan.SelectedIndex < 0) throw new Exception("Pilih kecamatan.");
                if (ComboKelurahan.SelectedIndex < 0) throw new Exception("Pilih kelurahan.");
                return true;
            }
            catch (Exception ex)
            {
                _notifHelper.MsgBoxWarning(ex.Message, "");
                return false;
            }
        }

        private void InputSimak_Load(object sender, EventArgs e)
        {
            _controller.FillComboKecKel("kec", ComboKecamatan, this);
            _controller.FillComboKecKel("kel", ComboKelurahan, this);
            _controller.FillComboKhusus(ComboKhusus, this);
            if (!IsEdit) return;

            LabelH1.Text = "Ubah CCTV";
            TextNamaLokasi.Text = NamaLokasi;
            TextUrl.Text = Url;
            // The value is written with the invariant culture so that ParseGps reads the same
            // number back on save.
            TextGpsLat.Text = GpsLat.ToString(CultureInfo.InvariantCulture);
            TextGpsLng.Text = GpsLng.ToString(CultureInfo.InvariantCulture);
            ComboKecamatan.SelectedValue = KecamatanId.ToString();
            ComboKelurahan.SelectedValue = KelurahanId.ToString();
            // A KhususId of 0 means no reservation and leaves ComboKhusus unselected, which the
            // save handler turns back into 0.
            if (KhususId > 0) ComboKhusus.SelectedValue = KhususId.ToString();
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (!ValidasiInput()) return;

            // The results are not checked here because ValidasiInput has already confirmed that
            // both fields parse.
            ParseGps(TextGpsLat.Text, out var gpsLat);
            ParseGps(TextGpsLng.Text, out var gpsLng);
            var khusus = ComboKhusus.SelectedIndex >= 0 ? int.Parse(ComboKhusus.SelectedValue.ToString()) : 0;

            IsDataSaved = await _controller.SimpanDataSimak(IsEdit, TextNamaLokasi.Text.Trim(), TextUrl.Text.Trim(), gpsLat, gpsLng,
                int.Parse(ComboKelurahan.SelectedValue.ToString()), int.Parse(ComboKecamatan.SelectedValue.ToString()), khusus, IdData, this);
            if (IsDataSaved) Close();
        }
    }
}
