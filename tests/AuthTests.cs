/*
 * Sign-in, role windows, menu screens, failed-login logging and password change are driven end to
 * end. Each test signs in through Session.SignIn, which reports success as a bool and leaves the
 * user's group, OPD id and API token in Globals for the windows built afterwards. Because that
 * shared Globals state is read right after signing in, every test signs in itself and does not
 * rely on an earlier test. The logging and password tests compare app_log counts or later
 * sign-ins, and the API-address test restores the mstbl row it edits.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Admin;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Opd;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    public class AuthTests
    {
        [Fact]
        public void Admin_signs_in_and_gets_the_admin_window_with_his_name()
        {
            // The admin account must yield group "0", a non-empty token and an HTTPS base address
            // before MainAdmin is built and its user label is read.
            Assert.True(Session.SignIn("admin", "12345"));
            Assert.Equal("0", Globals.UserGrup);
            Assert.False(string.IsNullOrEmpty(Globals.ApiToken));
            // The sign-in and its token went to the backend over TLS (the stand-in serves HTTPS only).
            Assert.StartsWith("https://", Globals.ApiAppBaseUrl);
            using (var main = new MainAdmin())
            {
                // Controls.Find with searchAll true also searches nested containers, and [0]
                // expects at least one control named LabelUser.
                Assert.Contains("Administrator Sistem", main.Controls.Find("LabelUser", true)[0].Text);
            }
        }

        [Fact]
        public void Opd_user_signs_in_and_gets_the_opd_window()
        {
            // This NIK belongs to an OPD user with group "6" and OPD id 1, the office the event
            // tests treat as the user's own.
            Assert.True(Session.SignIn("3271010101800001", "12345"));
            Assert.Equal("6", Globals.UserGrup);
            Assert.Equal(1, Globals.UserOpdId);
            using (var main = new MainOpd())
            {
                Assert.Contains("Budi Santoso", main.Controls.Find("LabelUser", true)[0].Text);
            }
        }

        [Fact]
        public void Second_menu_screen_replaces_the_first_and_closing_it_shows_the_dashboard()
        {
            Assert.True(Session.SignIn("admin", "12345"));
            using (var main = new MainAdmin())
            {
                main.Show();
                // Opening Data OPD and then Data Pegawai checks that the second menu screen
                // replaces the first instead of stacking on it; Assert.Single fails if both MDI
                // children remain.
                Ui.Field<ToolStripMenuItem>(main, "MenuDataOpd").PerformClick();
                Ui.Pump();
                Ui.Field<ToolStripMenuItem>(main, "MenuDataPegawai").PerformClick();
                Ui.Pump();
                var pegawai = Assert.IsType<DataPegawai>(Assert.Single(main.MdiChildren));
                // While a menu screen is open, the title names that screen and the dashboard panel
                // is hidden; closing the child brings both back.
                Assert.Equal("Pegawai", main.SetTitle);
                Assert.False(main.ShowPanel);
                pegawai.Close();
                Assert.Equal("Dashboard", main.SetTitle);
                Assert.True(main.ShowPanel);
            }
        }

        [Fact]
        public void Wrong_password_is_refused_and_logged_as_a_failed_login()
        {
            // Counting before and after isolates this test's rows from earlier runs, because
            // failed attempts are logged with user_id 0.
            var before = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM app_log WHERE event = 'LOGIN' AND result = 'FAILED' AND user_id = 0"));
            Assert.False(Session.SignIn("admin", "salah"));
            // An unknown NIK is a separate failure path from a wrong password, and each must add
            // exactly one FAILED row, so the count rises by 2.
            Assert.False(Session.SignIn("tidak-ada", "12345"));
            var after = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM app_log WHERE event = 'LOGIN' AND result = 'FAILED' AND user_id = 0"));
            Assert.Equal(before + 2, after);
        }

        [Fact]
        public void Login_window_refuses_empty_fields_and_a_wrong_password_with_a_message()
        {
            using (var boxes = new MessageBoxes())
            using (var login = new Login())
            {
                login.Show();
                var nik = Ui.Field<TextBox>(login, "TextNik");
                var pwd = Ui.Field<TextBox>(login, "TextPassword");
                var masuk = Ui.Field<IButtonControl>(login, "ButtonMasuk");

                // Three clicks walk the validation order: an empty NIK first, then a NIK with no
                // password, then a full but wrong pair; the captured texts are asserted in that
                // same order.
                masuk.PerformClick();
                nik.Text = "admin";
                masuk.PerformClick();
                pwd.Text = "salah";
                masuk.PerformClick();
                Ui.Pump(3000);

                Assert.Equal(new[] { "Masukan NIK anda.", "Masukan password anda.", "NIK atau password salah." }, boxes.Texts);
                // After all three refusals the window sets no DialogResult and stays visible, so
                // the user can try again.
                Assert.Equal(DialogResult.None, login.DialogResult);
                Assert.True(login.Visible);
            }
        }

        [Fact]
        public void Changed_password_works_at_next_sign_in_and_the_old_one_no_longer_does()
        {
            // The test works on its own NIK, ganti01, so changing its password leaves untouched
            // the admin and OPD accounts other tests sign in with.
            Db.AddPegawai("ganti01", "lama123");
            Assert.True(Session.SignIn("ganti01", "lama123"));
            using (new MessageBoxes())
            {
                // GantiPassword gives a task of bool and acts on the account signed in on the
                // previous line; it runs inside MessageBoxes so that any message it shows is
                // captured.
                Assert.True(Ui.Wait(new AuthController().GantiPassword("lama123", "baru456")));
            }
            Assert.True(Session.SignIn("ganti01", "baru456"));
            // The old password is checked as well, because the new one alone would also pass if
            // both were still accepted.
            Assert.False(Session.SignIn("ganti01", "lama123"));
        }

        [Fact]
        public void Change_password_refuses_a_wrong_old_password_and_a_mismatched_confirmation()
        {
            // ganti02 is a separate account, so this test does not depend on what happened to
            // ganti01.
            Db.AddPegawai("ganti02", "lama123");
            Assert.True(Session.SignIn("ganti02", "lama123"));
            using (var boxes = new MessageBoxes())
            {
                // A wrong old password is refused by the controller itself, and that refusal
                // supplies the first captured message.
                Assert.False(Ui.Wait(new AuthController().GantiPassword("keliru", "baru456")));

                using (var form = new UbahPassword())
                {
                    form.Show();
                    Ui.Field<TextBox>(form, "TextPwdLama").Text = "lama123";
                    Ui.Field<TextBox>(form, "TextPwdBaru").Text = "baru456";
                    // The confirmation differs from the new password, so the form refuses and
                    // stays open; the final sign-in with lama123 shows that neither attempt
                    // changed the password.
                    Ui.Field<TextBox>(form, "TextPwdKonfirm").Text = "baru789";
                    Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                    Ui.Pump();
                    Assert.True(form.Visible);
                }
                Assert.Equal(new[] { "Password lama anda masih salah.", "Password baru dan Konfirmasi belum cocok." }, boxes.Texts);
            }
            Assert.True(Session.SignIn("ganti02", "lama123"));
        }

        [Fact]
        public void Unreachable_api_makes_sign_in_fail_and_writes_the_error_to_app_log()
        {
            // The API base address is stored in mstbl under the APP, APIURL and MHDOC keys; the
            // current value is kept so the finally block can put it back.
            var saved = (string)Db.Scalar("SELECT TBTXT1 FROM mstbl WHERE TBCOD = 'APP' AND TBKEY = 'APIURL' AND TBTXT0 = 'MHDOC'");
            Db.Execute("UPDATE mstbl SET TBTXT1 = '127.0.0.1:1' WHERE TBCOD = 'APP' AND TBKEY = 'APIURL' AND TBTXT0 = 'MHDOC'");
            try
            {
                var before = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM app_log WHERE event = 'LOGIN' AND result = 'ERROR'"));
                Assert.False(Session.SignIn("admin", "12345"));
                // A connection failure is logged with result ERROR rather than FAILED, once per
                // attempt.
                Assert.Equal(before + 1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM app_log WHERE event = 'LOGIN' AND result = 'ERROR'")));
            }
            finally
            {
                // Restoring in finally matters even when an assertion fails, because later
                // sign-ins depend on this row.
                Db.Execute("UPDATE mstbl SET TBTXT1 = @v WHERE TBCOD = 'APP' AND TBKEY = 'APIURL' AND TBTXT0 = 'MHDOC'", ("@v", saved));
            }
        }
    }
}
