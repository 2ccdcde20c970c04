using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Opd.Disposisi
{
    /// <summary>
    /// Asks the signer for the eSign NIK and passphrase. ResultNik and ResultPass hold what was
    /// typed once TANDA TANGAN is pressed; they stay null when the dialog is closed without it.
    /// </summary>
    public sealed partial class SignPassphrase : Form
    {
        public string ResultNik;
        public string ResultPass;

        public SignPassphrase()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void ButtonSign_Click(object sender, EventArgs e)
        {
            ResultNik = TextNik.Text.Trim();
            ResultPass = TextPassphrase.Text;
            Close();
        }
    }
}
