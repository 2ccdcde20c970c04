/*
 * Lets a user change their password: the GANTI button runs ValidasiInput, then passes the old and
 * new text to AuthController.GantiPassword, and the form closes only when both succeed. Validation
 * stops at the first failing rule and shows that rule's message as a warning.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Common;

public sealed partial class UbahPassword : Form
{
    private readonly AuthController _controller = new AuthController();

    private readonly NotifHelper _notifHelper = new NotifHelper();

    public UbahPassword()
    {
        InitializeComponent();
        BackColor = Globals.PrimaryBgColor;
        ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
    }

    private bool ValidasiInput()
    {
        try
        {
            // Checks run in order (old, new, confirmation, then match), so only the first problem
            // is reported; a field holding just a space counts as filled in.
            if (TextPwdLama.Text.Length == 0)
            {
                throw new Exception("Masukan password lama anda.");
            }
            if (TextPwdBaru.Text.Length == 0)
            {
                throw new Exception("Masukan password baru.");
            }
            if (TextPwdKonfirm.Text.Length == 0)
            {
                throw new Exception("Masukan konfirmasi password.");
            }
            if (TextPwdBaru.Text != TextPwdKonfirm.Text)
            {
                throw new Exception("Password baru dan Konfirmasi belum cocok.");
            }
            return true;
        }
        catch (Exception ex)
        {
            _notifHelper.MsgBoxWarning(ex.Message, "");
            return false;
        }
    }

    private void UbahPassword_Load(object sender, EventArgs e)
    {
    }

    private void UbahPassword_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    private async void ButtonSimpan_Click(object sender, EventArgs e)
    {
        // The && short-circuits, so the controller is not called when validation fails; when the
        // controller returns false, the dialog stays open with its input kept.
        if (ValidasiInput() && await _controller.GantiPassword(TextPwdLama.Text, TextPwdBaru.Text))
        {
            Close();
        }
    }
}
