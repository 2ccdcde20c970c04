/*
 * Drives the e-sign settings dialog end to end. Values typed into its three text boxes and saved
 * with its save button must come back unchanged when a fresh dialog loads them. An empty server
 * saved straight through the controller must be read back as empty by a new controller. The
 * settings in place at the start are captured first and written back in the finally block, so the
 * shared settings row is restored even when an assertion fails.
 */
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Views.Admin;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    public class PengaturanSignTests
    {
        /// <summary>
        /// Shows the form and pumps messages so its load handler can fill the boxes. It then
        /// returns server, user and password exactly as the text boxes hold them, for comparison
        /// with the controller's values.
        /// </summary>
        private static (string, string, string) Shown(PengaturanSign form)
        {
            form.Show();
            Ui.Pump();
            return (Ui.Field<TextBox>(form, "TextServer").Text, Ui.Field<TextBox>(form, "TextUser").Text, Ui.Field<TextBox>(form, "TextPassword").Text);
        }

        [Fact]
        public void Esign_server_and_login_are_saved_through_the_dialog_and_read_back_as_typed()
        {
            var controller = new PengaturanController();
            // Result blocks until the load finishes; false here means the settings could not be
            // read, and nothing after it would be meaningful.
            Assert.True(controller.GetPengaturanSign().Result);
            // This snapshot is what the finally block writes back.
            var (server, user, pwd) = (controller.ApiSign, controller.SignUser, controller.SignPwd);
            try
            {
                using (var form = new PengaturanSign())
                {
                    Assert.Equal((server, user, pwd), Shown(form));
                    Ui.Field<TextBox>(form, "TextServer").Text = "esign.pemda.test:8443";
                    Ui.Field<TextBox>(form, "TextUser").Text = "operator.ttd";
                    Ui.Field<TextBox>(form, "TextPassword").Text = "Rahasia#2026";
                    Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                }
                // Stored encoded like the seeded row, user and password alike.
                Assert.Equal("@A6C2E@C]EE5|#292D:2Ra_ae", Db.Scalar("SELECT CONCAT(TBTXT0, '|', TBTXT1) FROM mstbl WHERE TBCOD = 'APP' AND TBKEY = 'SIGNUSR'"));
                // A second instance proves the values come from storage and not from the closed
                // form.
                using (var form = new PengaturanSign())
                {
                    Assert.Equal(("esign.pemda.test:8443", "operator.ttd", "Rahasia#2026"), Shown(form));
                    // The code refuses no empty server address: it is stored as given.
                    Assert.True(controller.SavePengaturanSign("", "operator.ttd", "Rahasia#2026", form));
                }
                var reread = new PengaturanController();
                Assert.True(reread.GetPengaturanSign().Result);
                Assert.Equal(("", "operator.ttd", "Rahasia#2026"), (reread.ApiSign, reread.SignUser, reread.SignPwd));
            }
            finally
            {
                // Restores the captured settings whatever happened above.
                using (var form = new PengaturanSign())
                {
                    controller.SavePengaturanSign(server, user, pwd, form);
                }
            }
        }
    }
}
