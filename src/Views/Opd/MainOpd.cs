using System;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Opd
{
    /// <summary>
    /// Main window of OPD staff (every grup but "0").
    /// </summary>
    public sealed partial class MainOpd : MainWindow
    {
        public MainOpd()
        {
            InitializeComponent();
        }

        private void MenuUbahPassword_Click(object sender, EventArgs e)
        {
            ShowDialogForm(new UbahPassword());
        }

        private void MenuKeluar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
