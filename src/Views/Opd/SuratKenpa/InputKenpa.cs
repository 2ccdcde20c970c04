/*
 * Creates a new kenpa batch from a date and a required description, saved through the controller.
 * IsDataSaved is set from the save result, and the form closes only when it is true.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Opd.SuratKenpa
{
    /// <summary>
    /// New kenpa batch: its date and description. IsDataSaved tells the list to reload.
    /// </summary>
    public sealed partial class InputKenpa : Form
    {
        private readonly KenpaController _controller = new KenpaController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public bool IsDataSaved;

        public InputKenpa()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            // Whitespace alone counts as empty, and the same trimmed text is what gets saved.
            if (TextKet.Text.Trim().Length == 0)
            {
                _notifHelper.MsgBoxWarning("Isi keterangan Kenpa.", "");
                return;
            }

            IsDataSaved = await _controller.SaveDataKenpa(DateTanggal.Value, TextKet.Text.Trim(), this);
            if (IsDataSaved) Close();
        }
    }
}
