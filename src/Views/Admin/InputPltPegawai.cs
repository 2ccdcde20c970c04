/*
 * Assigns or removes an acting post (Plt) for the pegawai whose IdData the caller sets before
 * showing the form. On load the controller fetches the name and any current Plt grup and OPD into
 * its own properties, which the form then reads back. The OPD and grup combos are filled for the
 * selected jenis and preselected from that Plt. Save and delete close the form only when the
 * controller reports success; otherwise they warn and the form stays open.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Admin
{
    /// <summary>
    /// Gives a pegawai (IdData = user_id) an acting post (Plt) in another grup and OPD, or removes it.
    /// </summary>
    public sealed partial class InputPltPegawai : Form
    {
        private readonly PegawaiController _controller = new PegawaiController();
        private readonly OpdController _opdController = new OpdController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public int IdData;

        public InputPltPegawai()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void FillCombo(string jenis)
        {
            _opdController.FillComboDinasKel(jenis, ComboOpd, this);
            _controller.FillComboGrup(ComboGrup, this, jenis);
        }

        private void InputPltPegawai_Load(object sender, EventArgs e)
        {
            // This must run first, because NamaLengkap, PltGrup and PltOpd are read from the
            // controller only after this call has filled them.
            _controller.GetInfoPegawai(IdData, this);
            TextNama.Text = _controller.NamaLengkap;
            // Setting the index in code does not raise SelectionChangeCommitted, so FillCombo is
            // called directly for jenis "0".
            ComboJenis.SelectedIndex = 0;
            FillCombo("0");
            ButtonHapus.Enabled = _controller.PltGrup != null;
            if (_controller.PltGrup == null) return;

            // Preselection only works after FillCombo has loaded the items. A null PltGrup means
            // there is no current Plt, so Hapus stays disabled and nothing is preselected.
            ComboOpd.SelectedValue = _controller.PltOpd.ToString();
            ComboGrup.SelectedValue = _controller.PltGrup;
        }

        private void ComboJenis_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillCombo(ComboJenis.SelectedIndex.ToString());
        }

        private void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (ComboOpd.SelectedIndex < 0 || ComboGrup.SelectedIndex < 0)
            {
                _notifHelper.MsgBoxWarning("Pilih OPD dan grup Plt.", "");
                return;
            }

            if (_controller.TambahDataPlt(IdData, ComboGrup.SelectedValue.ToString(),
                    int.Parse(ComboOpd.SelectedValue.ToString()), TextNama.Text, this))
            {
                Close();
                return;
            }
            _notifHelper.MsgBoxWarning("Gagal simpan data Plt pegawai.", "");
        }

        private void ButtonHapus_Click(object sender, EventArgs e)
        {
            if (_notifHelper.MsgBoxQuestion("Hapus Plt pegawai a/n: " + TextNama.Text + "?") != DialogResult.Yes) return;

            if (_controller.HapusDataPlt(IdData, TextNama.Text, this))
            {
                Close();
                return;
            }
            _notifHelper.MsgBoxWarning("Gagal hapus data Plt pegawai.", "");
        }
    }
}
