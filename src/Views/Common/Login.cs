/*
 * Sign-in dialog. Its button, which is also the AcceptButton so Enter triggers it, first checks
 * both fields locally and then awaits AuthController.Login. Only a true result sets OK and closes
 * the dialog. A false result shows a warning and returns focus to the password box.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Common;

public sealed partial class Login : Form
{
    private readonly AuthController _controller = new AuthController();
    private readonly NotifHelper _notifHelper = new NotifHelper();

    public Login()
    {
        InitializeComponent();
        BackColor = Globals.PrimaryBgColor;
        ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
    }

    private bool ValidasiInput()
    {
        // Exceptions serve only as control flow here. The first empty field throws, and the catch
        // turns its message into a warning and a false return.
        try
        {
            if (TextNik.Text.Trim().Length == 0)
            {
                throw new Exception("Masukan NIK anda.");
            }
            if (TextPassword.Text.Length == 0)
            {
                throw new Exception("Masukan password anda.");
            }
            return true;
        }
        catch (Exception ex)
        {
            _notifHelper.MsgBoxWarning(ex.Message, "");
            return false;
        }
    }

    /// <summary>
    /// The dialog closes with OK only after a successful sign-in; otherwise it stays for another try.
    /// </summary>
    private async void ButtonMasuk_Click(object sender, EventArgs e)
    {
        if (!ValidasiInput()) return;

        // The NIK is trimmed but the password is passed exactly as typed, matching the checks in
        // ValidasiInput.
        if (await _controller.Login(TextNik.Text.Trim(), TextPassword.Text, this))
        {
            DialogResult = DialogResult.OK;
            Close();
            return;
        }

        _notifHelper.MsgBoxWarning("NIK atau password salah.", "");
        TextPassword.Focus();
    }
}
