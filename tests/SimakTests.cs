/*
 * Covers the CCTV list: adding locations through the input dialog, editing the selected one,
 * deleting after a confirmation, and the dialog's refusals. Cameras are either added through the
 * dialog via the Modal helper, or saved straight through SimakController when a test only needs
 * one to exist. Rows are matched through the DataTable bound to the list's controller. The
 * constructor removes every camera named with the UJI CCTV prefix and signs in as admin before
 * each test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Views.Admin;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    public class SimakTests
    {
        public SimakTests()
        {
            Db.Execute("DELETE FROM cctv WHERE nama_lokasi LIKE 'UJI CCTV%'");
            Assert.True(Session.SignIn("admin", "12345"));
        }

        /// <summary>A camera in kecamatan 2 / kelurahan 3 of the seed; returns its id.</summary>
        private static int AddCctv(string nama, string url)
        {
            using (var form = new Form())
            {
                // Saves directly through the controller with kelurahan 3 and kecamatan 2,
                // coordinates -6.9 and 107.6, and false as the first argument.
                Assert.True(Ui.Wait(new SimakController().SimpanDataSimak(false, nama, url, -6.9, 107.6, 3, 2, 0, 0, form)));
            }
            return Convert.ToInt32(Db.Scalar("SELECT cctv_id FROM cctv WHERE nama_lokasi = @nama", ("@nama", nama)));
        }

        private static DataSimak OpenList(MainAdmin main)
        {
            main.Show();
            // The list is opened as an MDI child of the main window directly, not through a menu.
            var list = new DataSimak { MdiParent = main };
            list.Show();
            Ui.Pump();
            return list;
        }

        private static void Select(DataSimak list, string nama)
        {
            var grid = Ui.Field<GridGroupingControl>(list, "DataGGC");
            // The row index comes from the bound DataTable, so this relies on the grid showing
            // rows in table order. FindIndex gives -1 when the name is missing.
            var rows = ((DataTable)Ui.Field<SimakController>(list, "_controller").BindData.DataSource).Rows.Cast<DataRow>().ToList();
            grid.SelectRecord(rows.FindIndex(r => (string)r["Nama Lokasi"] == nama));
        }

        /// <summary>Clicks a list button whose dialog is answered by filling it and pressing SIMPAN.</summary>
        private static void Input(DataSimak list, string button, Action<Form> fill)
        {
            // The Modal helper acts only once the InputSimak dialog has a DataSource on
            // ComboKelurahan, that is, after its combos are loaded. It then fills the fields and
            // saves, which lets the modal click below return.
            using (new Modal(f => f is InputSimak && Ui.Field<ComboBox>(f, "ComboKelurahan").DataSource != null, f =>
            {
                fill(f);
                Ui.Field<IButtonControl>(f, "ButtonSimpan").PerformClick();
            }))
            {
                Ui.Field<IButtonControl>(list, button).PerformClick();
            }
            Ui.Pump();
        }

        [Fact]
        public void Two_locations_are_added_through_the_dialog_and_listed()
        {
            // The returned id selects this employee in ComboKhusus.
            var wali = Db.AddPegawai("cctvwali01", "12345", "12");
            try
            {
                using (var main = new MainAdmin())
                {
                    var list = OpenList(main);
                    Input(list, "ButtonTambah", f =>
                    {
                        Ui.Field<TextBox>(f, "TextNamaLokasi").Text = "UJI CCTV SATU";
                        Ui.Field<TextBox>(f, "TextUrl").Text = "rtsp://uji/satu";
                        Ui.Field<TextBox>(f, "TextGpsLat").Text = "-6.91";
                        // A comma decimal is entered here; the list shows it as 107.61.
                        Ui.Field<TextBox>(f, "TextGpsLng").Text = "107,61";
                        Ui.Field<ComboBox>(f, "ComboKecamatan").SelectedValue = "2";
                        Ui.Field<ComboBox>(f, "ComboKelurahan").SelectedValue = "3";
                        Ui.Field<ComboBox>(f, "ComboKhusus").SelectedValue = wali.ToString();
                    });
                    Input(list, "ButtonTambah", f =>
                    {
                        Ui.Field<TextBox>(f, "TextNamaLokasi").Text = "UJI CCTV DUA";
                        Ui.Field<TextBox>(f, "TextUrl").Text = "rtsp://uji/dua";
                        Ui.Field<TextBox>(f, "TextGpsLat").Text = "-6.92";
                        Ui.Field<TextBox>(f, "TextGpsLng").Text = "107.62";
                        Ui.Field<ComboBox>(f, "ComboKecamatan").SelectedValue = "2";
                        Ui.Field<ComboBox>(f, "ComboKelurahan").SelectedValue = "3";
                    });
                    // Opening the list sets the main window's title.
                    Assert.Equal("CCTV (SIMAK)", main.SetTitle);
                    var rows = ((DataTable)Ui.Field<SimakController>(list, "_controller").BindData.DataSource).Rows.Cast<DataRow>()
                        .Where(r => ((string)r["Nama Lokasi"]).StartsWith("UJI CCTV"))
                        .Select(r => $"{r["Nama Lokasi"]}|{r["URL"]}|{r["Kelurahan"]}|{r["Kecamatan"]}|{r["Khusus Untuk"]}|{r["gps_lat"]}|{r["gps_lng"]}");
                    // DUA is listed before SATU. DUA has an empty Khusus Untuk because no employee
                    // was chosen for it.
                    Assert.Equal(new[]
                    {
                        "UJI CCTV DUA|rtsp://uji/dua|KELURAHAN MEKARSARI|KECAMATAN UTARA||-6.92|107.62",
                        "UJI CCTV SATU|rtsp://uji/satu|KELURAHAN MEKARSARI|KECAMATAN UTARA|Pegawai cctvwali01|-6.91|107.61"
                    }, rows);
                }
            }
            finally
            {
                Db.Execute("DELETE FROM pegawai WHERE nik = 'cctvwali01'");
            }
        }

        [Fact]
        public void Edit_opens_the_dialog_with_the_selected_location_and_saves_the_change()
        {
            var id = AddCctv("UJI CCTV UBAH", "rtsp://uji/ubah");
            object shown = null;
            using (var main = new MainAdmin())
            {
                var list = OpenList(main);
                Select(list, "UJI CCTV UBAH");
                Input(list, "ButtonUbah", f =>
                {
                    // Records what the dialog showed for the selected row before the name is
                    // changed.
                    shown = (Ui.Field<TextBox>(f, "TextUrl").Text, Ui.Field<TextBox>(f, "TextGpsLat").Text, Ui.Field<TextBox>(f, "TextGpsLng").Text,
                        Ui.Field<ComboBox>(f, "ComboKecamatan").SelectedValue, Ui.Field<ComboBox>(f, "ComboKelurahan").SelectedValue);
                    Ui.Field<TextBox>(f, "TextNamaLokasi").Text = "UJI CCTV DIUBAH";
                });
            }
            // The dialog shows the coordinates -6.9 and 107.6 given in AddCctv as text, and the
            // combos select kecamatan "2" and kelurahan "3".
            Assert.Equal(("rtsp://uji/ubah", "-6.9", "107.6", (object)"2", (object)"3"), shown);
            Assert.Equal("UJI CCTV DIUBAH|rtsp://uji/ubah", Db.Scalar("SELECT CONCAT(nama_lokasi, '|', url) FROM cctv WHERE cctv_id = @id", ("@id", id)));
        }

        [Fact]
        public void Delete_asks_first_and_removes_the_selected_location()
        {
            var id = AddCctv("UJI CCTV HAPUS", "rtsp://uji/hapus");
            using (var main = new MainAdmin())
            {
                var list = OpenList(main);
                Select(list, "UJI CCTV HAPUS");
                // Answering No leaves the camera in place; answering Yes then removes it.
                using (new MessageBoxes(DialogResult.No))
                {
                    Ui.Field<IButtonControl>(list, "ButtonHapus").PerformClick();
                    Ui.Pump();
                }
                Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM cctv WHERE cctv_id = @id", ("@id", id)));
                using (new MessageBoxes(DialogResult.Yes))
                {
                    Ui.Field<IButtonControl>(list, "ButtonHapus").PerformClick();
                    Ui.Pump();
                }
            }
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM cctv WHERE cctv_id = @id", ("@id", id)));
        }

        [Fact]
        public void Dialog_refuses_an_empty_name_and_a_taken_url()
        {
            AddCctv("UJI CCTV ADA", "rtsp://uji/ada");
            using (var boxes = new MessageBoxes())
            using (var form = new InputSimak())
            {
                form.Show();
                Ui.Pump();
                Ui.Field<TextBox>(form, "TextUrl").Text = "rtsp://uji/ada";
                Ui.Field<TextBox>(form, "TextGpsLat").Text = "1";
                Ui.Field<TextBox>(form, "TextGpsLng").Text = "2";
                Ui.Field<ComboBox>(form, "ComboKecamatan").SelectedValue = "2";
                Ui.Field<ComboBox>(form, "ComboKelurahan").SelectedValue = "3";
                // With no name the save is refused; the second save, with a name, is refused
                // because the URL is already in use.
                Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                Ui.Field<TextBox>(form, "TextNamaLokasi").Text = "UJI CCTV BARU";
                Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                Ui.Pump();
                Assert.False(form.IsDataSaved);
                Assert.Equal(new[] { "Isi nama lokasi CCTV.", "Data SIMAK sudah ada. Cek Nama atau URL jika sudah ada." }, boxes.Texts);
            }
            // Only the camera added at the start exists.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM cctv WHERE nama_lokasi LIKE 'UJI CCTV%'"));
        }
    }
}
