/*
 * Drives the OPD administration screens end to end and checks the msopd table and the message
 * texts that MessageBoxes collects. Each test opens the list, the picker or the input dialog, sets
 * controls found by field name, and clicks buttons. Test rows carry the 'UJI ' prefix so the
 * constructor can clear leftovers. Seeded rows such as KELURAHAN MEKARSARI, KECAMATAN UTARA, the
 * KOMUNIKASI OPD and opd_id 1 are only read, and they must already exist. A dialog's callback is
 * registered with Ui.WhenShown before the click that opens the dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Views.Admin;
using id.go.torlator.mhdoc.Views.Common;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    public class OpdTests
    {
        /// <summary>
        /// xUnit builds a new instance for every Fact, so this admin sign-in and cleanup run before
        /// each test.
        /// </summary>
        public OpdTests()
        {
            Assert.True(Session.SignIn("admin", "12345"));
            // The LIKE pattern 'UJI %' matches only names that start with 'UJI' and a space, so
            // seeded rows are never touched. Leftovers from an earlier run are cleared, which
            // keeps AddOpd's lookup by full name to a single row.
            Db.Execute("DELETE FROM msopd WHERE nama_lengkap LIKE 'UJI %'");
        }

        /// <summary>
        /// Inserts a minimal row with only short name, full name, email and jenis_opd '0', leaving
        /// map_kelurahan and the coordinates unset. It then reads the new opd_id back by full name,
        /// which must be unique for the result to be the row just added.
        /// </summary>
        private static int AddOpd(string nama)
        {
            Db.Execute("INSERT INTO msopd (nama_singkat, nama_lengkap, email, jenis_opd) VALUES ('UJI', @nama, 'uji@pemda.test', '0')", ("@nama", nama));
            return Convert.ToInt32(Db.Scalar("SELECT opd_id FROM msopd WHERE nama_lengkap = @nama", ("@nama", nama)));
        }

        /// <summary>Opens Data OPD from the admin menu, narrowed by the search box to what matches cari.</summary>
        internal static DataOpd OpenList(MainAdmin main, string cari)
        {
            main.Show();
            Ui.Field<ToolStripMenuItem>(main, "MenuDataOpd").PerformClick();
            Ui.Pump();
            // Single fails the test if the menu click opened no DataOpd child, or more than one.
            var list = main.MdiChildren.OfType<DataOpd>().Single();
            // Other tests read RecordCount right after this assignment with no extra click, so
            // changing the text is what filters the grid.
            Ui.Field<TextBox>(list, "TextCari").Text = cari;
            return list;
        }

        /// <summary>
        /// Sets only the two name boxes and leaves every other control to the caller. An empty
        /// string here is how the validation test leaves the full name blank.
        /// </summary>
        private static void Fill(Form form, string singkat, string lengkap)
        {
            Ui.Field<TextBox>(form, "TextNamaSingkat").Text = singkat;
            Ui.Field<TextBox>(form, "TextNamaLengkap").Text = lengkap;
        }

        [Fact]
        public void Opd_is_added_through_the_list_and_its_dialog()
        {
            using (new MessageBoxes())
            using (var main = new MainAdmin())
            {
                var list = OpenList(main, "UJI TAMBAH");
                // The callback fills the InputOpd dialog when it appears. It has to be registered
                // before ButtonTambah is clicked below.
                Ui.WhenShown<InputOpd>(form =>
                {
                    // SelectedIndex 1 ends up as jenis_opd 1 and SelectedValue "2" as
                    // map_kelurahan 2, as the concatenated row checked below shows.
                    Ui.Field<ComboBox>(form, "ComboJenis").SelectedIndex = 1;
                    Ui.Field<ComboBox>(form, "ComboMapping").SelectedValue = "2";
                    Fill(form, "UJI-T", "UJI TAMBAH KELURAHAN");
                    Ui.Field<TextBox>(form, "TextEmail").Text = "tambah@pemda.test";
                    // The latitude is typed with a comma and read back as -6.25, so the dialog
                    // converts the separator. The longitude box stays empty.
                    Ui.Field<TextBox>(form, "TextGpsLat").Text = "-6,25";
                    Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                });
                Ui.Click(list, "ButtonTambah");

                // CONCAT_WS leaves out the empty longitude (NULL).
                Assert.Equal("UJI-T|1|tambah@pemda.test|-6.25|2", Db.Scalar("SELECT CONCAT_WS('|', nama_singkat, jenis_opd, email, " +
                    "gps_lat, gps_lng, map_kelurahan) FROM msopd WHERE nama_lengkap = 'UJI TAMBAH KELURAHAN'"));
                // Setting the same search text again re-filters the grid so it includes the new
                // row, and exactly one record must match.
                Ui.Field<TextBox>(list, "TextCari").Text = "UJI TAMBAH";
                Assert.Equal(1, Ui.Field<GridGroupingControl>(list, "DataGGC").RecordCount);
            }
        }

        [Fact]
        public void Selected_opd_is_edited_through_its_dialog()
        {
            // The row is inserted directly so the dialog has a known full name to load.
            var id = AddOpd("UJI UBAH");
            // Captured inside the callback and checked only after the windows are disposed. It
            // holds what the dialog loaded before Fill overwrote it.
            string loaded = null;
            using (new MessageBoxes())
            using (var main = new MainAdmin())
            {
                var list = OpenList(main, "UJI UBAH");
                // A record is selected first so ButtonUbah has an OPD whose data the dialog can
                // load.
                Ui.Field<GridGroupingControl>(list, "DataGGC").SelectRecord(0);
                Ui.WhenShown<InputOpd>(form =>
                {
                    loaded = Ui.Field<TextBox>(form, "TextNamaLengkap").Text;
                    Fill(form, "UJI-U", "UJI UBAH BARU");
                    Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                });
                Ui.Click(list, "ButtonUbah");
            }
            Assert.Equal("UJI UBAH", loaded);
            // The row is found by id because its full name has changed. CONCAT with a space checks
            // both names in one query.
            Assert.Equal("UJI-U UJI UBAH BARU", Db.Scalar("SELECT CONCAT(nama_singkat, ' ', nama_lengkap) FROM msopd WHERE opd_id = @id", ("@id", id)));
        }

        [Fact]
        public void Opd_without_a_kelurahan_link_is_saved_back_without_one()
        {
            var id = AddOpd("UJI TANPA MAP");
            var controller = new OpdController();
            using (var form = new Form())
            {
                // EditDataOpd fills the controller's NamaSingkat, Email and MapOpd, which are
                // passed back unchanged. MapOpd therefore carries the unset kelurahan link of the
                // AddOpd row.
                Assert.True(Ui.Wait(controller.EditDataOpd(id, form)));
                Assert.True(Ui.Wait(controller.SimpanDataOpd(false, id, "0", controller.NamaSingkat, "UJI TANPA MAP BARU", 0, 0,
                    controller.Email, controller.MapOpd, form)));
            }
            // DBNull.Value, rather than 0 or an empty string, shows that the absent link was saved
            // as SQL NULL.
            Assert.Equal(DBNull.Value, Db.Scalar("SELECT map_kelurahan FROM msopd WHERE opd_id = @id", ("@id", id)));
        }

        [Fact]
        public void Search_box_narrows_the_list_by_name_and_email()
        {
            using (var main = new MainAdmin())
            {
                // Relies on seeded data: 'mekar' must match only KELURAHAN MEKARSARI by name, and
                // 'kominfo@' exactly one row by email.
                var list = OpenList(main, "mekar");
                var grid = Ui.Field<GridGroupingControl>(list, "DataGGC");
                Assert.Equal(1, grid.RecordCount);
                grid.SelectRecord(0);
                Assert.Equal("KELURAHAN MEKARSARI", grid.GetCurrentValue("Nama OPD"));

                Ui.Field<TextBox>(list, "TextCari").Text = "kominfo@";
                Assert.Equal(1, grid.RecordCount);
                // Search text holding a quote and a percent sign must give zero records without
                // throwing.
                Ui.Field<TextBox>(list, "TextCari").Text = "tidak ada '%";
                Assert.Equal(0, grid.RecordCount);
            }
        }

        [Fact]
        public void Selected_opd_is_deleted_after_the_question()
        {
            var id = AddOpd("UJI HAPUS");
            // DialogResult.Yes answers the delete question. Texts then holds exactly that one
            // question, which names the OPD.
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var main = new MainAdmin())
            {
                var list = OpenList(main, "UJI HAPUS");
                Ui.Field<GridGroupingControl>(list, "DataGGC").SelectRecord(0);
                Ui.Click(list, "ButtonHapus");
                Assert.Equal(new[] { "Hapus data OPD: UJI HAPUS?" }, boxes.Texts);

                // The next selected row can be edited and deleted again.
                Ui.Field<TextBox>(list, "TextCari").Text = "";
                Ui.Field<GridGroupingControl>(list, "DataGGC").SelectRecord(0);
                Assert.True(Ui.Field<Control>(list, "ButtonUbah").Enabled && Ui.Field<Control>(list, "ButtonHapus").Enabled);
            }
            // COUNT(*) is compared as a long, hence 0L. The row is checked by id after the windows
            // are closed.
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM msopd WHERE opd_id = @id", ("@id", id)));
        }

        [Fact]
        public void Opd_with_staff_is_not_deleted()
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var main = new MainAdmin())
            {
                // The KOMUNIKASI OPD already has staff. Although Yes is preset, the only text
                // recorded is the refusal, so the delete question is never asked.
                var list = OpenList(main, "KOMUNIKASI");
                Ui.Field<GridGroupingControl>(list, "DataGGC").SelectRecord(0);
                Ui.Click(list, "ButtonHapus");
                Assert.Equal(new[] { "Tidak bisa menghapus OPD yang sudah ada data Pegawai." }, boxes.Texts);
            }
            // The OPD with opd_id 1 must still exist after the refused delete.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM msopd WHERE opd_id = 1"));
        }

        [Fact]
        public void Dialog_refuses_empty_names_with_the_codes_messages()
        {
            // The first click has both names empty and the second only the full name empty, and
            // each yields one message. The short name is checked first, and the full name only
            // once the short name is filled.
            using (var boxes = new MessageBoxes())
            using (var form = new InputOpd())
            {
                form.Show();
                Ui.Pump();
                Ui.Click(form, "ButtonSimpan");
                Fill(form, "UJI-K", "");
                Ui.Click(form, "ButtonSimpan");
                Assert.Equal(new[] { "Masukan nama singkat OPD.", "Masukan nama lengkap OPD." }, boxes.Texts);
                // A refused save leaves the dialog open.
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void Dialog_refuses_a_name_another_opd_has()
        {
            using (var boxes = new MessageBoxes())
            using (var form = new InputOpd())
            {
                form.Show();
                Ui.Pump();
                // KECAMATAN UTARA is a seeded full name. The count of one afterwards confirms that
                // no second row was written.
                Fill(form, "UJI-D", "KECAMATAN UTARA");
                Ui.Click(form, "ButtonSimpan");
                Assert.Equal(new[] { "Nama OPD sudah ada." }, boxes.Texts);
                Assert.True(form.Visible);
            }
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM msopd WHERE nama_lengkap = 'KECAMATAN UTARA'"));
        }

        /// <summary>
        /// Filters the picker by cari, selects the first visible record and confirms with
        /// ButtonPilih. It returns the same form so callers can read IsSelected, IdData and
        /// TextData, and the caller disposes it.
        /// </summary>
        private static PilihData Pilih(PilihData form, string cari)
        {
            form.Show();
            Ui.Pump();
            Ui.Field<TextBox>(form, "TextCari").Text = cari;
            Ui.Field<GridGroupingControl>(form, "DataGGC").SelectRecord(0);
            Ui.Click(form, "ButtonPilih");
            return form;
        }

        [Fact]
        public void Picker_returns_the_chosen_opd()
        {
            // With JenisData "SHOW_OPD" the picker returns the OPD's id and name, and the seeded
            // MEKARSARI row has id 3.
            using (var form = Pilih(new PilihData { JenisData = "SHOW_OPD" }, "mekar"))
            {
                Assert.True(form.IsSelected);
                Assert.Equal(3, form.IdData);
                Assert.Equal("KELURAHAN MEKARSARI", form.TextData);
            }
        }

        [Fact]
        public void Picker_lists_only_the_staff_the_custom_search_allows()
        {
            // pilih01 must land in opd_id 1 for the later pick to find it, while pilih02 is moved
            // to opd_id 2, outside the custom condition.
            var id = Db.AddPegawai("pilih01", "12345");
            Db.AddPegawai("pilih02", "12345");
            Db.Execute("UPDATE pegawai SET opd_id = 2 WHERE nik = 'pilih02'");
            // CustomSearch is an SQL condition. The grid must show as many rows as the direct
            // count of rows in opd_id 1 with flg 'A'.
            using (var form = new PilihPegawai { CustomSearch = "opd_id = 1" })
            {
                form.Show();
                Ui.Pump();
                // COUNT(*) is compared as a long, so RecordCount is cast to match its type.
                Assert.Equal(Db.Scalar("SELECT COUNT(*) FROM pegawai WHERE opd_id = 1 AND flg = 'A'"),
                    (long)Ui.Field<GridGroupingControl>(form, "DataGGC").RecordCount);
                // pilih02 exists, yet searching for it finds nothing because the custom condition
                // still applies.
                Ui.Field<TextBox>(form, "TextCari").Text = "pilih02";
                Assert.Equal(0, Ui.Field<GridGroupingControl>(form, "DataGGC").RecordCount);

                // Pilih is reused on an already shown form. The picked row gives the id, name, NIK
                // and jabatan through IdData, TextData, TextNik and TextJabatan.
                Pilih(form, "Pegawai pilih01");
                Assert.True(form.IsSelected);
                Assert.Equal(id, form.IdData);
                Assert.Equal(("Pegawai pilih01", "pilih01", "STAFF"), (form.TextData, form.TextNik, form.TextJabatan));
            }
        }
    }
}
