/*
 * Shows a small dialog for choosing the data sort order and a day count, loaded from and saved
 * through a settings controller. On Load, InitData fetches the stored values and copies them into
 * the combo box and the number box. Each edit calls SetButton, which compares the controls with
 * the controller's stored values, so save is enabled only while something differs. Saving
 * validates first, passes the selected index as text and the days as a short integer, and closes
 * the form only on success.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Admin
{
    public sealed partial class PengaturanData : Form
    {
        private readonly PengaturanController _controller = new PengaturanController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public PengaturanData()
        {
            InitializeComponent();
            this.BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private bool ValidasiInput()
        {
            try
            {
                if (ComboUrut.Text.Trim().Length <= 0)
                    throw new Exception("Pilih urutan data.");
                return true;
            }
            catch (Exception ex)
            {
                _notifHelper.MsgBoxWarning(ex.Message, "");
                return false;
            }
        }

        /// <summary>
        /// Because this is async void, Load returns before the fetch completes. int.Parse throws if
        /// the stored sort value is not integer text.
        /// </summary>
        private async void InitData()
        {
            await _controller.GetPengaturanData();
            ComboUrut.SelectedIndex = int.Parse(_controller.DataUrut);
            UpDownHari.Value = _controller.DataHari;
        }

        /// <summary>
        /// For example, with stored values "1" and 30, choosing index 0 enables save, and choosing
        /// index 1 again disables it.
        /// </summary>
        private void SetButton()
        {
            bool urutChanged = int.Parse(_controller.DataUrut) != ComboUrut.SelectedIndex;
            bool hariChanged = _controller.DataHari != UpDownHari.Value;
            Console.WriteLine($"{urutChanged}, {hariChanged}");
            ButtonSimpan.Enabled = urutChanged || hariChanged;
        }

        private void PengaturanData_Load(object sender, EventArgs e)
        {
            InitData();
        }

        private void PengaturanData_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (!ValidasiInput())
                return;

            // The number box allows 10 to 1095, so the conversion to a short integer cannot
            // overflow. On failure the form stays open with the user's edits kept.
            if (!_controller.SavePengaturanData(ComboUrut.SelectedIndex.ToString(), Convert.ToInt16(UpDownHari.Value), this))
            {
                _notifHelper.MsgBoxWarning("Gagal simpan pengaturan tampilan data.", "");
                return;
            }

            Close();
        }

        private void ComboUrut_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetButton();
        }

        private void UpDownHari_ValueChanged(object sender, EventArgs e)
        {
            SetButton();
        }
    }
}
