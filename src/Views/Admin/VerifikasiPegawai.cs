/*
 * The caller sets IdData and NamaPegawai and shows the form. The group combo is filled from the
 * controller, and SIMPAN sends the group and the trimmed post. The caller then reads IsDataSaved
 * to decide whether to reload.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Admin
{
    /// <summary>
    /// Verifies a self-registered employee (IdData = user_id): the chosen grup and post are set and
    /// the account becomes active. IsDataSaved tells the list to reload.
    /// </summary>
    public sealed partial class VerifikasiPegawai : Form
    {
        private readonly PegawaiController _controller = new PegawaiController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public int IdData;
        public string NamaPegawai;
        public bool IsDataSaved;

        public VerifikasiPegawai()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void VerifikasiPegawai_Load(object sender, EventArgs e)
        {
            TextNama.Text = NamaPegawai;
            _controller.FillComboGrupByOpd(ComboGrup, this);
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            // Both a group and a non-blank post are needed, and a post of only spaces counts as
            // blank.
            if (ComboGrup.SelectedIndex < 0 || TextJabatan.Text.Trim().Length == 0)
            {
                _notifHelper.MsgBoxWarning("Pilih grup dan isi jabatan pegawai.", "");
                return;
            }

            // SelectedValue is the value the controller put into the combo, sent as a string. A
            // failed save leaves the form open with IsDataSaved false.
            IsDataSaved = await _controller.SimpanVerifikasiPegawai(IdData, ComboGrup.SelectedValue.ToString(),
                TextJabatan.Text.Trim(), this);
            if (IsDataSaved) Close();
        }
    }
}
