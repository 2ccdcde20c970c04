using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Admin;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Opd;

namespace id.go.torlator.mhdoc
{
    internal static class Program
    {
        /// <summary>
        /// Checks for an update, signs the user in, then opens the administrator's main window for
        /// grup "0" and the OPD main window for everyone else.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An error no screen catches (e.g. no viewer for an exported file) is logged and shown
            // instead of ending the program.
            Application.ThreadException += (sender, e) =>
            {
                DebugHelper.ErrorLog("APP", "UNHANDLED", "Program", "Main", e.Exception, true);
                new NotifHelper().MsgBoxError(e.Exception.Message, "");
            };

            new PengaturanController().CekUpdate();

            using (var login = new Login())
            {
                if (login.ShowDialog() != DialogResult.OK) return;
            }

            Application.Run(Globals.UserGrup == "0" ? new MainAdmin() : (Form)new MainOpd());
        }
    }
}
