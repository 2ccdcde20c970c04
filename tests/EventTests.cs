/*
 * Events and their attendance are driven through the admin and OPD windows: creating an event with
 * its QR, refusing bad names, listing events by office and type, picking an event for the
 * attendance screen, and searching, deleting and exporting attendance. The constructor clears
 * every event named UJI EVT before each test, since xUnit builds a new instance per test, and
 * AddEvent relies on this to find its event by name. AddEventWithAttendance seeds three attendance
 * rows, which OpenAttendance shows after picking the event through the PILIH EVENT dialog. Raise
 * reaches protected mouse handlers by reflection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Admin;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Opd;
using NPOI.HSSF.UserModel;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Xunit;
using ZXing;

namespace id.go.torlator.mhdoc.Tests
{
    public class EventTests
    {
        /// <summary>
        /// This is the NIK of the OPD 1 user who, per these tests, may delete attendance rows.
        /// </summary>
        private const string Budi = "3271010101800001";

        public EventTests()
        {
            // Only test-named events are removed, so other data stays; the name lookup in AddEvent
            // needs this to find a single row.
            Db.Execute("DELETE FROM events WHERE nama_event LIKE 'UJI EVT%'");
        }

        /// <summary>An event of the given OPD and jenis (1 UMUM, 2 KHUSUS DINAS); returns its id.</summary>
        private static int AddEvent(string nama, int opdId, string jenis)
        {
            Db.Execute("INSERT INTO events (opd_id, user_id, jenis_event, nama_event, tanggal_start, tanggal_selesai, jenis_absen, " +
                       "nama_lokasi, gps_lat, gps_lng, qr_absensi) VALUES (@opd, 1, @jenis, @nama, CURDATE(), CURDATE(), '1', 'AULA', 1, 2, 'x')",
                ("@opd", opdId), ("@jenis", jenis), ("@nama", nama));
            // The id is read back by name, which stays unique because the constructor removes
            // leftover UJI EVT events.
            return Convert.ToInt32(Db.Scalar("SELECT event_id FROM events WHERE nama_event = @nama", ("@nama", nama)));
        }

        /// <summary>An event with Budi at 08:01, Siti at 08:15 and the administrator at 09:00.</summary>
        private static int AddEventWithAttendance(string nama)
        {
            var id = AddEvent(nama, 1, "1");
            // User ids 2, 3 and 1 attend at 08:01, 08:15:30 and 09:00, so searching by hour
            // separates the administrator's row from the other two.
            Db.Execute("INSERT INTO absensi_events (event_id, user_id, tanggal) VALUES " +
                       "(@id, 2, '2026-01-05 08:01:00'), (@id, 3, '2026-01-05 08:15:30'), (@id, 1, '2026-01-05 09:00:00')", ("@id", id));
            return id;
        }

        /// <summary>Raises a control's click or double click as the mouse would.</summary>
        private static void Raise(Control control, string onEvent)
        {
            // OnClick and OnDoubleClick are protected on Control, so they are found with the
            // NonPublic and Instance flags; any exception from the handler arrives wrapped in
            // TargetInvocationException.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>The attendance screen in the OPD window with the event picked through PILIH EVENT.</summary>
        private static DataAbsensiEvent OpenAttendance(MainOpd main, string namaEvent)
        {
            main.Show();
            // The screen must be an MDI child of the main window, because the title checked
            // afterwards belongs to the main window.
            var screen = new DataAbsensiEvent { MdiParent = main };
            screen.Show();
            Ui.Pump();
            // The first lambda picks the PilihData dialog once its _bindData field is set; the
            // second types the event name into the search box, selects the first remaining record
            // and confirms.
            using (new Modal(f => f is PilihData && Ui.Field<BindingSource>(f, "_bindData") != null, f =>
            {
                Ui.Field<TextBox>(f, "TextCari").Text = namaEvent;
                Ui.Field<GridGroupingControl>(f, "DataGGC").SelectRecord(0);
                Ui.Field<IButtonControl>(f, "ButtonPilih").PerformClick();
            }))
            {
                // The dialog opens from this click, so the Modal scope is set up before the click
                // and disposed after it.
                Ui.Field<IButtonControl>(screen, "ButtonPilih").PerformClick();
            }
            Ui.Pump();
            return screen;
        }

        [Fact]
        public void Event_with_location_and_gps_is_saved_and_its_qr_image_decodes_to_the_event_code()
        {
            Assert.True(Session.SignIn("admin", "12345"));
            // The file is deleted first so that a picture left by an earlier run cannot pass the
            // decode check.
            var file = Path.Combine(Path.GetTempPath(), "uji-evt-qr.jpg");
            File.Delete(file);
            using (new MessageBoxes())
            using (var form = new InputEvent { IsAdmin = true })
            {
                form.Show();
                Ui.Pump();
                // Only the attendance type, name, place and GPS are entered; the query below
                // expects jenis_event '1' and opd_id 1 for an event created by the administrator.
                Ui.Field<ComboBox>(form, "ComboAbsen").SelectedIndex = 0;
                Ui.Field<TextBox>(form, "TextNamaEvent").Text = "UJI EVT RAPAT";
                Ui.Field<TextBox>(form, "TextLokasiEvent").Text = "BALAI KOTA";
                Ui.Field<TextBox>(form, "TextGpsLat").Text = "-6.25";
                Ui.Field<TextBox>(form, "TextGpsLng").Text = "106.75";
                // LabelQR is clicked before the picture is saved, and the Save As dialog titled
                // Simpan QR Absensi is answered with the temp path.
                Raise(Ui.Field<Control>(form, "LabelQR"), "OnClick");
                using (Modal.SaveAs("Simpan QR Absensi", file))
                {
                    // The saved picture is then opened with the desktop's viewer, which may be missing here.
                    try { Raise(Ui.Field<Control>(form, "PictureBoxQr"), "OnDoubleClick"); }
                    catch (TargetInvocationException e) when (e.InnerException is Win32Exception) { }
                }
                Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                Ui.Pump();
                Assert.True(form.IsDataSaved);
            }
            // The saved row must match every entered field, and gps_lat -6.25 with gps_lng 106.75
            // shows the text boxes were read as numbers with a dot as the decimal point.
            var code = Db.Scalar("SELECT qr_absensi FROM events WHERE nama_event = 'UJI EVT RAPAT' AND jenis_event = '1' AND opd_id = 1 " +
                                 "AND nama_lokasi = 'BALAI KOTA' AND gps_lat = -6.25 AND gps_lng = 106.75 AND jenis_absen = '1'");
            using (var bitmap = new Bitmap(file))
            {
                // ZXing's BarcodeReader decodes the saved JPEG; if nothing decodes, the result is
                // null and fails against the stored code.
                Assert.Equal(code, new BarcodeReader().Decode(bitmap)?.Text);
            }
        }

        [Fact]
        public void Dialog_refuses_an_empty_name_and_a_taken_name()
        {
            Assert.True(Session.SignIn(Budi, "12345"));
            // The taken name belongs to another OPD's KHUSUS DINAS event, so names must be unique
            // across offices, not just within the signed-in user's office.
            AddEvent("UJI EVT ADA", 2, "2");
            using (var boxes = new MessageBoxes())
            using (var form = new InputEvent())
            {
                form.Show();
                Ui.Pump();
                Ui.Field<ComboBox>(form, "ComboJenis").SelectedIndex = 1;
                Ui.Field<ComboBox>(form, "ComboAbsen").SelectedIndex = 1;
                Ui.Field<TextBox>(form, "TextLokasiEvent").Text = "KANTOR";
                Ui.Field<TextBox>(form, "TextGpsLat").Text = "1";
                Ui.Field<TextBox>(form, "TextGpsLng").Text = "2";
                Raise(Ui.Field<Control>(form, "LabelQR"), "OnClick");
                // The first save has an empty name and the second a taken one; each refusal adds
                // one captured message, in that order.
                Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                Ui.Field<TextBox>(form, "TextNamaEvent").Text = "UJI EVT ADA";
                Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                Ui.Pump();
                Assert.False(form.IsDataSaved);
                Assert.Equal(new[] { "Isi nama Event.", "Nama Event sudah ada." }, boxes.Texts);
            }
            // The L suffix matches the boxed long that MySQL's BIGINT COUNT(*) returns; only the
            // pre-existing event remains, so neither refusal inserted a row.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM events WHERE nama_event LIKE 'UJI EVT%'"));
        }

        private static string[] Names(DataTable table, string column)
        {
            // The UJI EVT prefix filters out other events in the table, and sorting makes the
            // comparison independent of grid order.
            return table.Rows.Cast<DataRow>().Select(r => r[column].ToString()).Where(n => n.StartsWith("UJI EVT")).OrderBy(n => n).ToArray();
        }

        private static string[] Listed(Views.Core.MainWindow main, bool isAdmin)
        {
            main.Show();
            // IsAdmin is set before Show because the list is read straight afterwards from the
            // controller's bound table, using its Nama Event column.
            var list = new DataEvent { IsAdmin = isAdmin, MdiParent = main };
            list.Show();
            Ui.Pump();
            Assert.Equal("Event", main.SetTitle);
            return Names((DataTable)Ui.Field<EventsController>(list, "_controller").BindData.DataSource, "Nama Event");
        }

        [Fact]
        public void Opd_staff_list_and_pick_their_offices_and_the_public_events_the_administrator_all()
        {
            // The three events cover each case: another office's public event, another office's
            // KHUSUS DINAS event and the user's own office's KHUSUS DINAS event.
            AddEvent("UJI EVT UMUM LAIN", 2, "1");
            AddEvent("UJI EVT KHUSUS LAIN", 2, "2");
            AddEvent("UJI EVT KHUSUS SENDIRI", 1, "2");
            // OPD staff see their own office's events plus other offices' public events, sorted by
            // name; the other office's KHUSUS DINAS event stays hidden.
            var own = new[] { "UJI EVT KHUSUS SENDIRI", "UJI EVT UMUM LAIN" };

            Assert.True(Session.SignIn(Budi, "12345"));
            using (var main = new MainOpd())
            {
                Assert.Equal(own, Listed(main, false));
            }
            // The picker opened with SHOW_EVENTS must offer the same set through its data_text
            // column.
            using (var picker = new PilihData { JenisData = "SHOW_EVENTS" })
            {
                picker.Show();
                Ui.Pump();
                Assert.Equal(own, Names((DataTable)Ui.Field<BindingSource>(picker, "_bindData").DataSource, "data_text"));
            }

            Assert.True(Session.SignIn("admin", "12345"));
            using (var main = new MainAdmin())
            {
                // The administrator sees all three test events, whatever their office or type.
                Assert.Equal(3, Listed(main, true).Length);
            }
        }

        [Fact]
        public void Attendance_of_the_picked_event_is_listed_and_searched_by_name_and_time()
        {
            AddEventWithAttendance("UJI EVT HADIR");
            Assert.True(Session.SignIn(Budi, "12345"));
            using (var main = new MainOpd())
            {
                var screen = OpenAttendance(main, "UJI EVT HADIR");
                var grid = Ui.Field<GridGroupingControl>(screen, "DataGGC");
                Assert.Equal("Absensi Event", main.SetTitle);
                // All three seeded attendance rows are shown before any search.
                Assert.Equal(3, grid.RecordCount);
                // Search matches names without regard to case: the lowercase term still finds the
                // one matching row.
                Ui.Field<TextBox>(screen, "TextCari").Text = "siti";
                Assert.Equal(1, grid.RecordCount);
                // Search also matches the time column: only the 09:00 row remains, and it belongs
                // to the administrator.
                Ui.Field<TextBox>(screen, "TextCari").Text = "09:00";
                Assert.Equal(1, grid.RecordCount);
                Assert.Equal("Administrator Sistem", grid.GetCurrentValue("Nama Pegawai"));
            }
        }

        [Fact]
        public void Only_an_opd_admin_deletes_an_attendance_record_after_the_question()
        {
            var id = AddEventWithAttendance("UJI EVT HAPUS ABSEN");
            // evtstaf01 is a staff account whose pegawai row is deleted right after sign-in, so it
            // leaves no data behind.
            Db.AddPegawai("evtstaf01", "12345");
            Assert.True(Session.SignIn("evtstaf01", "12345"));
            Db.Execute("DELETE FROM pegawai WHERE nik = 'evtstaf01'");
            using (var main = new MainOpd())
            {
                // For this staff account, which is not an OPD admin, the delete button is
                // disabled.
                Assert.False(((Control)Ui.Field<IButtonControl>(OpenAttendance(main, "UJI EVT HAPUS ABSEN"), "ButtonHapus")).Enabled);
            }

            Assert.True(Session.SignIn(Budi, "12345"));
            using (var main = new MainOpd())
            {
                var screen = OpenAttendance(main, "UJI EVT HAPUS ABSEN");
                Ui.Field<TextBox>(screen, "TextCari").Text = "siti";
                Ui.Field<GridGroupingControl>(screen, "DataGGC").SelectRecord(0);
                // Yes answers the confirmation, whose text names the employee, the event and the
                // day and ends with a trailing space.
                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    Ui.Field<IButtonControl>(screen, "ButtonHapus").PerformClick();
                    Ui.Pump();
                    Assert.Equal("Hapus data absen pegawai a/n: Siti Rahma untuk event UJI EVT HAPUS ABSEN pada tanggal 2026-01-05? ", boxes.Texts.Single());
                }
            }
            // GROUP_CONCAT of the remaining user ids gives "1,2", so only user 3's row, the one
            // found by the search, was removed.
            Assert.Equal("1,2", Db.Scalar("SELECT GROUP_CONCAT(user_id ORDER BY user_id) FROM absensi_events WHERE event_id = @id", ("@id", id)));
        }

        [Fact]
        public void Attendance_export_holds_the_shown_rows()
        {
            AddEventWithAttendance("UJI EVT EKSPOR");
            Assert.True(Session.SignIn(Budi, "12345"));
            using (var main = new MainOpd())
            {
                var screen = OpenAttendance(main, "UJI EVT EKSPOR");
                // "08:" matches the two rows at 08:01 and 08:15:30 but not 09:00, so the export
                // must hold only the rows shown.
                Ui.Field<TextBox>(screen, "TextCari").Text = "08:";
                using (var file = File.OpenRead(DataGridHelper.ExportDataGridToXls(Ui.Field<GridGroupingControl>(screen, "DataGGC"), screen.Text)))
                {
                    // Row 2 holds the headers and data starts at row 3; LastRowNum is the
                    // zero-based last row, so with rows 3 and 4 it is 4, and Range(3, 4 - 2) reads
                    // exactly those two rows.
                    var sheet = new HSSFWorkbook(file).GetSheetAt(0);
                    Assert.Equal(new[] { "Nama Event", "Nama Pegawai", "Nama OPD", "Tanggal", "Jam" }, sheet.GetRow(2).Cells.Select(c => c.StringCellValue));
                    Assert.Equal(new[] { "Budi Santoso", "Siti Rahma" }, Enumerable.Range(3, sheet.LastRowNum - 2).Select(r => sheet.GetRow(r).GetCell(1).StringCellValue));
                }
            }
        }

        [Fact]
        public void Deleting_an_event_asks_first_and_removes_its_attendance()
        {
            Assert.True(Session.SignIn("admin", "12345"));
            var id = AddEventWithAttendance("UJI EVT HAPUS");
            using (var form = new Form())
            {
                using (new MessageBoxes(DialogResult.No))
                {
                    // Answering No makes HapusDataEvent return false, and all three attendance
                    // rows remain.
                    Assert.False(Ui.Wait(new EventsController().HapusDataEvent(id, "UJI EVT HAPUS", form)));
                }
                Assert.Equal(3L, Db.Scalar("SELECT COUNT(*) FROM absensi_events WHERE event_id = @id", ("@id", id)));
                using (new MessageBoxes(DialogResult.Yes))
                {
                    // Answering Yes deletes the event and, as the counts below show, its
                    // attendance rows as well.
                    Assert.True(Ui.Wait(new EventsController().HapusDataEvent(id, "UJI EVT HAPUS", form)));
                }
            }
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM events WHERE event_id = @id", ("@id", id)));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM absensi_events WHERE event_id = @id", ("@id", id)));
        }
    }
}
