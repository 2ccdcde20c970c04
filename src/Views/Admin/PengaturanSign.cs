/*
 * Loads the eSign server address and login into three boxes when the form opens, and saves them
 * back when SIMPAN is clicked.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Admin
{
    /// <summary>
    /// The eSign server address and the eSign login the backend signs with (mstbl APP/APIURL/ESIGN
    /// and APP/SIGNUSR).
    /// </summary>
    public sealed partial class PengaturanSign : Form
    {
        private readonly PengaturanController _controller = new PengaturanController();

        public PengaturanSign()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private async void PengaturanSign_Load(object sender, EventArgs e)
        {
            // If loading fails, the boxes stay empty and can still be filled in and saved.
            if (!await _controller.GetPengaturanSign()) return;

            TextServer.Text = _controller.ApiSign;
            TextUser.Text = _controller.SignUser;
            TextPassword.Text = _controller.SignPwd;
        }

        private void ButtonSimpan_Click(object sender, EventArgs e)
        {
            // The server and user are trimmed but the password is sent as typed, so its spaces are
            // kept. The form closes only when the save returns true.
            if (_controller.SavePengaturanSign(TextServer.Text.Trim(), TextUser.Text.Trim(), TextPassword.Text, this)) Close();
        }
    }
}
