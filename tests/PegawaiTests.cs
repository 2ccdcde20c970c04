/*
 * Exercises the staff screens and PegawaiController. Tests create rows with Db.AddPegawai, then
 * drive dialogs or call controller methods with a bare Form as owner, and pass the returned
 * results through Ui.Wait. They check the pegawai table, or use Session.SignIn as proof of a
 * password or status. A new or reset account must accept 12345, an edited one keeps its own
 * password, and a retired or unverified one is refused. MessageBoxes presets the answer to
 * confirmation questions and records the texts shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Admin;
using id.go.torlator.mhdoc.Views.Opd.Pegawai;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    public class PegawaiTests
    {
        public PegawaiTests()
        {
            // Several tests end signed in as another user, so the admin session is set up again
            // before each test.
            Assert.True(Session.SignIn("admin", "12345"));
        }

        /// <summary>
        /// Used after the refused delete to show that the row still exists with the same id.
        /// </summary>
        private static int IdOf(string nik)
        {
            return Convert.ToInt32(Db.Scalar("SELECT user_id FROM pegawai WHERE nik = @nik", ("@nik", nik)));
        }

        /// <summary>
        /// Fills every field the dialog needs, with a fixed jabatan, OPD "1" and group "4", so
        /// tests vary only NIK and name. Group "4" is what the new account's Globals.UserGrup is
        /// checked against.
        /// </summary>
        private static void Fill(Form form, string nik, string nama)
        {
            Ui.Field<TextBox>(form, "TextNik").Text = nik;
            Ui.Field<TextBox>(form, "TextNama").Text = nama;
            Ui.Field<TextBox>(form, "TextJabatan").Text = "STAFF UMUM";
            Ui.Field<ComboBox>(form, "ComboOpd").SelectedValue = "1";
            Ui.Field<ComboBox>(form, "ComboGrup").SelectedValue = "4";
        }

        [Fact]
        public void New_staff_is_added_through_the_dialog_and_signs_in_with_the_default_password()
        {
            // Removing baru01 first lets the test rerun, since a leftover row would hit the
            // taken-NIK check.
            Db.Execute("DELETE FROM pegawai WHERE nik = 'baru01'");
            using (new MessageBoxes())
            using (var form = new InputPegawai())
            {
                form.Show();
                Ui.Pump();
                Fill(form, "baru01", "Pegawai Baru");
                Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                Ui.Pump();
                Assert.True(form.IsDataSaved);
            }
            // The new account signs in with 12345 although the dialog never took a password, and
            // its group comes from ComboGrup.
            Assert.True(Session.SignIn("baru01", "12345"));
            Assert.Equal("4", Globals.UserGrup);
        }

        [Fact]
        public void Dialog_refuses_an_empty_nik_and_a_taken_nik_with_the_codes_messages()
        {
            using (var boxes = new MessageBoxes())
            using (var form = new InputPegawai())
            {
                form.Show();
                Ui.Pump();
                // The first click is refused for the empty NIK. The second uses a NIK that already
                // exists in the seeded data and gets the second message.
                Fill(form, "", "Tanpa NIK");
                Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                Fill(form, "3271010101800001", "NIK Kembar");
                Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                Ui.Pump();
                // Neither attempt sets IsDataSaved, and exactly these two texts appear, in this
                // order.
                Assert.False(form.IsDataSaved);
                Assert.Equal(new[] { "Masukan NIK / Login pegawai.", "Login / NIK Pegawai sudah ada." }, boxes.Texts);
            }
        }

        [Fact]
        public void Edit_changes_the_data_but_keeps_the_password()
        {
            // The account gets its own password so the test can show that the edit leaves it
            // untouched.
            var id = Db.AddPegawai("ubah01", "rahasia");
            using (var form = new Form())
            {
                var controller = new PegawaiController();
                // EditDataPegawai fills NipPegawai and Email, which are passed back unchanged. The
                // name changes, and the OPD becomes 2, as UserOpdId confirms below.
                Assert.True(Ui.Wait(controller.EditDataPegawai(id, form)));
                Assert.True(Ui.Wait(controller.SimpanDataPegawai(false, id, "ubah01", controller.NipPegawai, "Nama Diubah",
                    2, 5, "KABID", controller.Email, "0", form)));
            }
            Assert.Equal("Nama Diubah", Db.Scalar("SELECT nama_lengkap FROM pegawai WHERE user_id = @id", ("@id", id)));
            // Signing in with the original password shows that the save did not overwrite it.
            Assert.True(Session.SignIn("ubah01", "rahasia"));
            Assert.Equal(2, Globals.UserOpdId);
        }

        [Fact]
        public void Delete_asks_first_and_only_yes_removes_the_staff_member()
        {
            var id = Db.AddPegawai("hapus01", "x");
            using (var form = new Form())
            {
                // Answering No makes HapusDataPegawai return false and leave the row. The same
                // call answered Yes then removes it.
                using (new MessageBoxes(DialogResult.No))
                {
                    Assert.False(Ui.Wait(new PegawaiController().HapusDataPegawai(id, "hapus01", form)));
                }
                Assert.Equal(id, IdOf("hapus01"));
                using (new MessageBoxes(DialogResult.Yes))
                {
                    Assert.True(Ui.Wait(new PegawaiController().HapusDataPegawai(id, "hapus01", form)));
                }
            }
            // A null lookup shows that no row with this NIK remains.
            Assert.Null(Db.Scalar("SELECT user_id FROM pegawai WHERE nik = 'hapus01'"));
        }

        [Fact]
        public void Staff_list_opens_in_the_admin_window_and_the_search_filters_it()
        {
            Db.AddPegawai("cari01", "x");
            using (var main = new MainAdmin())
            {
                main.Show();
                // The list is made an MDI child by hand. Showing it must set the main window's
                // SetTitle to "Pegawai", and closing it must set it back to "Dashboard".
                var list = new DataPegawai { MdiParent = main };
                list.Show();
                Ui.Pump();
                Assert.Equal("Pegawai", main.SetTitle);
                var grid = Ui.Field<GridGroupingControl>(list, "DataGGC");
                // More than one record shows that the list starts unfiltered, holding cari01 and
                // seeded staff.
                Assert.True(grid.RecordCount > 1);
                Ui.Field<TextBox>(list, "TextCari").Text = "cari01";
                Ui.Pump();
                Assert.Equal(1, grid.RecordCount);
                list.Close();
                Assert.Equal("Dashboard", main.SetTitle);
            }
        }

        [Fact]
        public void Reset_password_sets_the_default_password()
        {
            // ResetPassword asks for confirmation, so Yes is preset. Afterwards the account
            // accepts 12345 instead of its own password.
            var id = Db.AddPegawai("reset01", "lupa");
            using (new MessageBoxes(DialogResult.Yes))
            {
                Assert.True(Ui.Wait(new AuthController().ResetPassword(id, "reset01")));
            }
            Assert.True(Session.SignIn("reset01", "12345"));
        }

        [Fact]
        public void Acting_post_is_added_and_removed()
        {
            var id = Db.AddPegawai("plt01", "x");
            using (var form = new Form())
            {
                var controller = new PegawaiController();
                // TambahDataPlt returns its bool directly. GetInfoPegawai must be called again
                // before PltGrup and PltOpd reflect the stored acting post.
                Assert.True(controller.TambahDataPlt(id, "7", 2, "plt01", form));
                controller.GetInfoPegawai(id, form);
                Assert.Equal(("7", 2), (controller.PltGrup, controller.PltOpd));

                Assert.True(controller.HapusDataPlt(id, "plt01", form));
                controller.GetInfoPegawai(id, form);
                // After HapusDataPlt and a reload, PltGrup is null, so no acting post remains.
                Assert.Null(controller.PltGrup);
            }
        }

        [Fact]
        public void Mutation_moves_the_staff_member_is_listed_and_retirement_ends_the_sign_in()
        {
            var id = Db.AddPegawai("mutasi01", "x");
            var pensiun = Db.AddPegawai("pensiun01", "x");
            using (var list = new DataMutasiPegawai())
            {
                list.Show();
                var controller = new PegawaiController();
                // The first call moves mutasi01 to OPD 3, which the opd_id check after the block
                // confirms. The second passes nulls for the later arguments and is for pensiun01,
                // whose sign-in must then fail.
                Assert.True(Ui.Wait(controller.SimpanDataMutasi(1, id, 1, 3, "1", "STAFF KELURAHAN", "rotasi", "mutasi01", list)));
                Assert.True(Ui.Wait(controller.SimpanDataMutasi(2, pensiun, 1, null, null, null, null, "pensiun01", list)));
                Ui.Field<IButtonControl>(list, "ButtonRefresh").PerformClick();
                Ui.Pump();
                // The list is refreshed so the two new entries show. Checking for at least two
                // allows for entries left by earlier runs.
                Assert.True(Ui.Field<GridGroupingControl>(list, "DataGGC").RecordCount >= 2);
            }
            Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT opd_id FROM pegawai WHERE user_id = @id", ("@id", id))));
            Assert.False(Session.SignIn("pensiun01", "x"));
        }

        [Fact]
        public void Registered_employee_is_verified_once_and_a_second_try_is_refused()
        {
            // The old row is removed so AddPegawai can recreate daftar01. flg 'N' then blocks its
            // sign-in until it is verified.
            Db.Execute("DELETE FROM pegawai WHERE nik = 'daftar01'");
            var id = Db.AddPegawai("daftar01", "sendiri");
            Db.Execute("UPDATE pegawai SET flg = 'N' WHERE user_id = @id", ("@id", id));
            Assert.False(Session.SignIn("daftar01", "sendiri"));
            Assert.True(Session.SignIn("admin", "12345"));
            using (var boxes = new MessageBoxes())
            using (var form = new Form())
            {
                // The first verification succeeds. The second, on the already verified row,
                // returns false and shows the only message collected.
                Assert.True(Ui.Wait(new PegawaiController().SimpanVerifikasiPegawai(id, "5", "KABID", form)));
                Assert.False(Ui.Wait(new PegawaiController().SimpanVerifikasiPegawai(id, "5", "KABID", form)));
                Assert.Equal(new[] { "Gagal verifikasi pegawai." }, boxes.Texts);
            }
            // Once verified, the user's own password works and group "5" from the call is in
            // effect.
            Assert.True(Session.SignIn("daftar01", "sendiri"));
            Assert.Equal("5", Globals.UserGrup);
        }

        [Fact]
        public void Removing_the_face_image_deletes_the_stored_photos()
        {
            var id = Db.AddPegawai("wajah01", "x");
            // A fake photo named from the staff id plus _1.jpg is written into a wajah folder
            // under the temp path, where HapusImageWajah must delete it.
            var folder = Path.Combine(Path.GetTempPath(), "mhdoc-api-files", "wajah");
            Directory.CreateDirectory(folder);
            var photo = Path.Combine(folder, id + "_1.jpg");
            File.WriteAllBytes(photo, new byte[] { 1, 2, 3 });
            using (new MessageBoxes(DialogResult.Yes))
            using (var form = new Form())
            {
                new PegawaiController().HapusImageWajah(id, "wajah01", form);
                // HapusImageWajah's result is not waited on. The loop pumps up to 100 times with
                // an argument of 50 until the file is gone.
                for (var i = 0; i < 100 && File.Exists(photo); i++) Ui.Pump(50);
            }
            Assert.False(File.Exists(photo));
        }
    
        [Fact]
        public void Leave_is_recorded_listed_for_the_opd_and_deleted()
        {
            var id = Db.AddPegawai("cuti01", "x");
            // Existing leave rows for cuti01 are removed so the final count of zero depends only
            // on this test. A seeded user is signed in before the leave screens open.
            Db.Execute("DELETE FROM cuti_pegawai WHERE user_id = @id", ("@id", id));
            Assert.True(Session.SignIn("3271010101800001", "12345"));
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            {
                using (var form = new InputCutiPegawai())
                {
                    form.Show();
                    var simpan = Ui.Field<IButtonControl>(form, "ButtonSimpan");
                    var pegawai = Ui.Field<TextBox>(form, "TextPegawai");
                    pegawai.Text = "Pegawai cuti01";
                    // The staff box carries the display text, and the id goes in Tag.
                    pegawai.Tag = id;
                    // This first save has no reason entered, which gives the "Isi alasan cuti."
                    // message.
                    simpan.PerformClick();
                    Ui.Field<TextBox>(form, "TextAlasan").Text = "Keperluan keluarga";
                    var selesai = Ui.Field<DateTimePicker>(form, "DateTimeSelesai");
                    // Moving the end date one day back puts it before the start, so the save is
                    // refused. Adding three days afterwards leaves it two days past its original
                    // value, and the save then succeeds.
                    selesai.Value = selesai.Value.AddDays(-1);
                    simpan.PerformClick();
                    Ui.Pump();
                    Assert.False(form.IsDataSaved);
                    selesai.Value = selesai.Value.AddDays(3);
                    simpan.PerformClick();
                    Ui.Pump();
                    Assert.True(form.IsDataSaved);
                }
                // Exactly the two refusals are recorded, so the successful save showed no message.
                Assert.Equal(new[] { "Isi alasan cuti.", "Tanggal selesai cuti tidak boleh sebelum tanggal mulai." }, boxes.Texts);

                using (var list = new DataCutiPegawai())
                {
                    list.Show();
                    Ui.Pump();
                    var grid = Ui.Field<GridGroupingControl>(list, "DataGGC");
                    var row = -1;
                    // GetCurrentValue reads only the selected row, so each record is selected in
                    // turn. If several rows match, the last one is kept.
                    for (var i = 0; i < grid.RecordCount; i++)
                    {
                        grid.SelectRecord(i);
                        if ((string)grid.GetCurrentValue("Nama Pegawai") == "Pegawai cuti01") row = i;
                    }
                    Assert.True(row >= 0);
                    grid.SelectRecord(row);
                    // With Yes preset, ButtonHapus deletes the selected leave, and the count below
                    // confirms none remain for cuti01.
                    Ui.Field<IButtonControl>(list, "ButtonHapus").PerformClick();
                    Ui.Pump();
                }
            }
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM cuti_pegawai WHERE user_id = @id", ("@id", id))));
        }
    }
}
