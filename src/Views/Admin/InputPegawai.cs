/*
 * Collects a pegawai record and saves it through PegawaiController, while OpdController supplies
 * the OPD list. On load, the OPD kind chosen from JenisDinas decides which OPD and grup entries
 * are listed. In edit mode the stored record is then loaded and copied into the controls. Saving
 * validates, converts the selected ids and the admin flag, and stores the outcome in IsDataSaved
 * before closing on success.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Admin
{
    /// <summary>
    /// Adds a pegawai (default password 12345) or edits one; set IdPegawai, IsEdit and JenisDinas
    /// (the OPD kind "0" Dinas / "1" Kelurahan) before showing, read IsDataSaved after.
    /// </summary>
    public sealed partial class InputPegawai : Form
    {
        private readonly PegawaiController _controller = new PegawaiController();
        private readonly OpdController _opdController = new OpdController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public int IdPegawai;
        public bool IsEdit;
        public string JenisDinas;
        public bool IsDataSaved;

        public InputPegawai()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private bool ValidasiInput()
        {
            try
            {
                if (TextNik.Text.Trim().Length == 0) throw new Exception("Masukan NIK / Login pegawai.");
                if (TextNama.Text.Trim().Length == 0) throw new Exception("Masukan nama lengkap pegawai.");
                if (ComboOpd.SelectedIndex < 0) throw new Exception("Pilih OPD pegawai.");
                if (ComboGrup.SelectedIndex < 0) throw new Exception("Pilih grup pegawai.");
                return true;
            }
            catch (Exception ex)
            {
                _notifHelper.MsgBoxWarning(ex.Message, "");
                return false;
            }
        }

        /// <summary>
        /// The OPD and grup lists follow the OPD kind.
        /// </summary>
        private void FillCombo(string jenis)
        {
            _opdController.FillComboDinasKel(jenis, ComboOpd, this);
            _controller.FillComboGrup(ComboGrup, this, jenis);
        }

        private async void InputPegawai_Load(object sender, EventArgs e)
        {
            // Any JenisDinas other than "1", including null, selects index 0.
            ComboJenis.SelectedIndex = JenisDinas == "1" ? 1 : 0;
            // The lists must be filled before the edit values below, because SelectedValue can
            // only select an id that is already in the list.
            FillCombo(ComboJenis.SelectedIndex.ToString());
            if (!IsEdit) return;

            LabelH1.Text = "Ubah Pegawai";
            if (!await _controller.EditDataPegawai(IdPegawai, this)) return;

            TextNik.Text = _controller.NamaLogin;
            TextNip.Text = _controller.NipPegawai;
            TextNama.Text = _controller.NamaLengkap;
            TextJabatan.Text = _controller.Jabatan;
            TextEmail.Text = _controller.Email;
            // The admin flag is stored as "1" or "0", the same strings that are written on save.
            CheckAdminOpd.Checked = _controller.AdminOpd == "1";
            ComboOpd.SelectedValue = _controller.IdOpd.ToString();
            ComboGrup.SelectedValue = _controller.IdGrup.ToString();
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for a user's choice, not for the SelectedIndex set
        /// in Load, so Load calls FillCombo itself.
        /// </summary>
        private void ComboJenis_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillCombo(ComboJenis.SelectedIndex.ToString());
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (!ValidasiInput()) return;

            // Both combo values are parsed only after ValidasiInput has confirmed that an OPD and
            // a grup are selected. If the save fails, IsDataSaved stays false and the form stays
            // open.
            IsDataSaved = await _controller.SimpanDataPegawai(!IsEdit, IdPegawai, TextNik.Text, TextNip.Text,
                TextNama.Text, int.Parse(ComboOpd.SelectedValue.ToString()), int.Parse(ComboGrup.SelectedValue.ToString()),
                TextJabatan.Text, TextEmail.Text, CheckAdminOpd.Checked ? "1" : "0", this);
            if (IsDataSaved) Close();
        }
    }
}
