/*
 * Exercises incoming letters: recording with picked and scanned attachments, listing and
 * filtering, opening attachments, routing to a recipient, routing history and deletion. Each
 * instance makes a temp folder and a clerk and signs in as that clerk, since recording takes its
 * maker and office from the session. Dispose deletes every letter whose maker's nik starts with
 * 'sm-', removing routing steps and file rows before the letters, then the employees and the test
 * offices. Some tests sign in as an account this class never creates or removes, which acts as a
 * letter's first recipient.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Opd;
using id.go.torlator.mhdoc.Views.Opd.Disposisi;
using id.go.torlator.mhdoc.Views.Opd.SuratMasuk;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    public class SuratMasukTests : IDisposable
    {
        /// <summary>
        /// Signed in with password "12345"; its inbox receives the first routing step of letters
        /// the clerk records.
        /// </summary>
        private const string Budi = "3271010101800001";
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "sm-tests-" + Guid.NewGuid().ToString("N"));
        private readonly int _clerk;

        public SuratMasukTests()
        {
            Directory.CreateDirectory(_dir);
            _clerk = Db.AddPegawai("sm-clerk", "x");
            Assert.True(Session.SignIn("sm-clerk", "x"));
        }

        public void Dispose()
        {
            // Shared subquery selecting letters made by any 'sm-' employee, so letters of
            // employees created inside tests are cleaned too.
            const string mine = "SELECT surat_id FROM surat_masuk WHERE pembuat_id IN (SELECT user_id FROM pegawai WHERE nik LIKE 'sm-%')";
            Db.Execute($"DELETE FROM disposisi WHERE jenis_surat = 'SM' AND surat_id IN ({mine})");
            Db.Execute($"DELETE FROM surat_masuk_files WHERE surat_id IN ({mine})");
            Db.Execute($"DELETE FROM surat_masuk WHERE surat_id IN ({mine})");
            Db.Execute("DELETE FROM pegawai WHERE nik LIKE 'sm-%'");
            // Offices made by AddOpd are found by their full-name prefix.
            Db.Execute("DELETE FROM msopd WHERE nama_lengkap LIKE 'UJI SURAT MASUK%'");
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Plain text under any extension is enough; contents are read back to prove stored bytes
        /// come out unchanged.
        /// </summary>
        private string NewFile(string name, string text)
        {
            var path = Path.Combine(_dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>Records a letter through the controller, as the input dialog does, with the given files.</summary>
        private int Record(string perihal, DateTime tanggal, params string[] files)
        {
            using (var form = new Form())
            using (var list = new ListView())
            {
                // Each item carries the name as Text and the full path as Tag, the same shape the
                // input dialog's list gets in the first test.
                foreach (var file in files) list.Items.Add(new ListViewItem { Text = Path.GetFileName(file), Tag = file });
                Assert.True(Ui.Wait(new SuratMasukController().SimpanSuratMasuk(tanggal, "005/SM", perihal, "Walikota", "Mohon ditindaklanjuti",
                    "AG-1", "BIASA", list, form)));
            }
            // MAX gives the newest letter with this subject, since surat_id grows with each
            // insert.
            return Convert.ToInt32(Db.Scalar("SELECT MAX(surat_id) FROM surat_masuk WHERE perihal = @p", ("@p", perihal)));
        }

        private static int FirstStep(int suratId)
        {
            // MIN is the step created when the letter was recorded, before any forwarding adds
            // more.
            return Convert.ToInt32(Db.Scalar("SELECT MIN(disposisi_id) FROM disposisi WHERE jenis_surat = 'SM' AND surat_id = @id", ("@id", suratId)));
        }

        private static int AddPegawaiIn(string nik, string grup, int opdId)
        {
            var id = Db.AddPegawai(nik, "x", grup);
            // The employee is created first and then moved, since AddPegawai takes no office.
            Db.Execute("UPDATE pegawai SET opd_id = @opd WHERE user_id = @id", ("@opd", opdId), ("@id", id));
            return id;
        }

        private static int AddOpd(string nama, string jenis)
        {
            // Looked up again by full name, the same name Dispose matches to delete it.
            Db.Execute("INSERT INTO msopd (nama_singkat, nama_lengkap, jenis_opd) VALUES ('UJI', @nama, @jenis)", ("@nama", nama), ("@jenis", jenis));
            return Convert.ToInt32(Db.Scalar("SELECT opd_id FROM msopd WHERE nama_lengkap = @nama", ("@nama", nama)));
        }

        /// <summary>Works the scan dialog when it opens, as a user would: SCAN, then SIMPAN.</summary>
        private static Thread ScanWhenAsked()
        {
            // Polls up to 200 times at 50 ms for a visible scan dialog, then ends quietly so Join
            // returns.
            var thread = new Thread(() =>
            {
                for (int i = 0; i < 200; i++)
                {
                    var scan = Application.OpenForms.Cast<Form>().ToArray().OfType<ScanDokumen>().FirstOrDefault(f => f.Visible);
                    if (scan != null)
                    {
                        // Invoke runs both clicks on the dialog's UI thread; SCAN then SIMPAN adds
                        // the scanned page to the input form's list as a jpg.
                        scan.Invoke((Action)(() =>
                        {
                            Ui.Field<IButtonControl>(scan, "ButtonScan").PerformClick();
                            Ui.Field<IButtonControl>(scan, "ButtonSimpan").PerformClick();
                        }));
                        return;
                    }
                    Thread.Sleep(50);
                }
            }) { IsBackground = true };
            thread.Start();
            return thread;
        }

        [Fact]
        public void Letter_is_recorded_with_a_picked_and_a_scanned_attachment()
        {
            var picked = NewFile("undangan.pdf", "%PDF-1.4 undangan");
            using (new MessageBoxes())
            using (var form = new InputSuratMasuk())
            {
                form.Show();
                Ui.Pump();
                Ui.Field<TextBox>(form, "TextPerihal").Text = "SM rapat koordinasi";
                Ui.Field<TextBox>(form, "TextNomor").Text = "005/12/2026";
                var files = Ui.Field<ListView>(form, "ListViewFiles");
                // Added straight to the list, as the file picker would.
                files.Items.Add(new ListViewItem { Text = "undangan.pdf", Tag = picked });
                var scanner = ScanWhenAsked();
                // The scanner thread must already be running, because this click opens the scan
                // dialog.
                Ui.Field<IButtonControl>(form, "ButtonScan").PerformClick();
                scanner.Join();
                Assert.Equal(2, files.Items.Count);
                Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                // The save is asynchronous, so this pumps up to 100 times at 100 ms until
                // IsDataSaved turns true.
                for (int i = 0; i < 100 && !form.IsDataSaved; i++) Ui.Pump(100);
                Assert.True(form.IsDataSaved);
            }
            var id = Convert.ToInt32(Db.Scalar("SELECT surat_id FROM surat_masuk WHERE perihal = 'SM rapat koordinasi'"));
            // Sorted extensions prove one stored file from each source.
            Assert.Equal("jpg,pdf", Db.Scalar("SELECT GROUP_CONCAT(ext_file ORDER BY ext_file) FROM surat_masuk_files WHERE surat_id = @id", ("@id", id)));
        }

        [Fact]
        public void List_shows_the_office_letters_and_finds_one_by_search_and_by_month()
        {
            Record("SM laporan triwulan", new DateTime(2024, 3, 15));
            using (var main = new MainOpd())
            {
                main.Show();
                var list = new DataSuratMasuk { MdiParent = main };
                list.Show();
                Ui.Pump();
                var grid = Ui.Field<GridGroupingControl>(list, "DataGGC");
                // At least one, since the office may hold other letters.
                Assert.True(grid.RecordCount >= 1);
                Ui.Field<TextBox>(list, "TextCari").Text = "laporan triwulan";
                Ui.Pump();
                // The search narrows the grid to the one recorded letter.
                Assert.Equal(1, grid.RecordCount);

                Ui.Field<TextBox>(list, "TextCari").Text = "";
                // Index 2 is the recorded letter's month, so one row shows; index 3 matches none
                // and the grid hides.
                Ui.Field<ComboBox>(list, "ComboBulan").SelectedIndex = 2;
                Ui.Field<NumericUpDown>(list, "NumericTahun").Value = 2024;
                Ui.Field<IButtonControl>(list, "ButtonFilter").PerformClick();
                Ui.Pump();
                Assert.True(grid.Visible);
                Assert.Equal(1, grid.RecordCount);
                Ui.Field<ComboBox>(list, "ComboBulan").SelectedIndex = 3;
                Ui.Field<IButtonControl>(list, "ButtonFilter").PerformClick();
                Assert.False(grid.Visible);
                list.Close();
            }
        }

        [Fact]
        public void Attachments_are_listed_and_open_with_their_own_bytes()
        {
            var id = Record("SM lampiran", DateTime.Today, NewFile("nota.docx", "nota dinas"), NewFile("foto.jpg", "foto"));
            using (var form = new DaftarLampiran { DataId = id, JenisData = "SM" })
            {
                form.Show();
                Ui.Pump();
                var files = Ui.Field<ListView>(form, "ListViewFiles");
                // Listed names carry a leading '#'.
                Assert.Equal(new[] { "#nota.docx", "#foto.jpg" }, files.Items.Cast<ListViewItem>().Select(i => i.Text));
                files.Items[0].Selected = true;
                Ui.Field<ToolStripMenuItem>(form, "TsmBukaFile").PerformClick();
                // The opened copy lands in the form's private temp folder under the name kept in
                // the item's Tag.
                var opened = Path.Combine(Ui.Field<string>(form, "_tempFolder"), files.Items[0].Tag.ToString());
                Assert.Equal("nota dinas", File.ReadAllText(opened));
                form.Close();
            }
        }

        [Fact]
        public void Recipient_opens_the_letter_from_the_inbox_and_forwards_it_with_a_message()
        {
            var kadis = AddPegawaiIn("sm-kadis", "7", 1);
            var id = Record("SM permohonan data", DateTime.Today, NewFile("permohonan.pdf", "%PDF"));
            var step = FirstStep(id);
            Assert.True(Session.SignIn(Budi, "12345"));
            using (var main = new MainOpd())
            {
                main.Show();
                var inbox = new DataDisposisi("SM", "Disposisi Surat Masuk") { MdiParent = main };
                inbox.Show();
                Ui.Pump();
                var grid = Ui.Field<GridGroupingControl>(inbox, "DataGGC");
                // SelectRecord returns true for a valid index, so this finds the row whose
                // disposisi_id is the first step.
                Assert.Contains(Enumerable.Range(0, grid.RecordCount), i => grid.SelectRecord(i)
                    && Helper.DataGridHelper.GetCellValue<int>(grid, "disposisi_id") == step);
                inbox.Close();
            }
            using (var boxes = new MessageBoxes())
            using (var form = new DisposisiSuratMasuk { DisposisiId = step, SuratId = id })
            {
                form.Show();
                Ui.Pump();
                Assert.Equal("SM permohonan data", Ui.Field<Label>(form, "LabelPerihal").Text);
                // The button's caption counts the letter's attachments.
                Assert.Equal("LAMPIRAN (1)", Ui.Field<Control>(form, "ButtonLampiran").Text);
                Ui.Field<ComboBox>(form, "ComboPegawai").SelectedValue = kadis.ToString();
                Ui.Field<TextBox>(form, "TextPesan").Text = "Mohon arahan";
                Ui.Field<IButtonControl>(form, "ButtonKirim").PerformClick();
                // No message box means the forward went through without a warning.
                Assert.Empty(boxes.Texts);
            }
            // Forwarding closes the recipient's step with flg "F" and creates a new step for the
            // chosen employee carrying the message.
            Assert.Equal("F", Db.Scalar("SELECT flg FROM disposisi WHERE disposisi_id = @id", ("@id", step)));
            Assert.Equal("Mohon arahan", Db.Scalar("SELECT pesan FROM disposisi WHERE surat_id = @id AND jenis_surat = 'SM' AND penerima_id = @k",
                ("@id", id), ("@k", kadis)));
        }

        [Fact]
        public void History_shows_the_first_step_and_the_forwarding()
        {
            var staff = AddPegawaiIn("sm-staff", "7", 1);
            var id = Record("SM riwayat", DateTime.Today);
            Assert.True(Session.SignIn(Budi, "12345"));
            using (var form = new Form())
            {
                // The message is saved with surrounding spaces; the history shows it trimmed.
                Assert.True(new DisposisiController().SimpanDisposisiSuratMasuk(FirstStep(id), staff, " Segera ", form));
            }
            using (var history = new RiwayatDisposisi { SuratId = id, JenisSurat = "SM" })
            {
                history.Show();
                Ui.Pump();
                var grid = Ui.Field<GridGroupingControl>(history, "DataGGC");
                // Two rows: the first step from recording and the forwarding, the latter at index
                // 1.
                Assert.Equal(2, grid.RecordCount);
                grid.SelectRecord(1);
                Assert.Equal("Segera", Helper.DataGridHelper.GetCellValue<string>(grid, "Pesan"));
                Assert.Equal("Pegawai sm-staff", Helper.DataGridHelper.GetCellValue<string>(grid, "Penerima"));
            }
        }

        [Fact]
        public void Delete_removes_the_letter_its_files_and_its_routing()
        {
            var id = Record("SM dihapus", DateTime.Today, NewFile("hapus.pdf", "%PDF"));
            // The stored file name differs from the original, so it is read before deleting.
            var stored = Db.Scalar("SELECT nama_file FROM surat_masuk_files WHERE surat_id = @id", ("@id", id)).ToString();
            using (new MessageBoxes(DialogResult.Yes))
            using (var form = new Form())
            {
                Assert.True(Ui.Wait(new SuratMasukController().HapusSuratMasuk(id, "SM dihapus", form)));
            }
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM surat_masuk_files WHERE surat_id = @id", ("@id", id)));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM disposisi WHERE jenis_surat = 'SM' AND surat_id = @id", ("@id", id)));
            Assert.Null(Db.Scalar("SELECT surat_id FROM surat_masuk WHERE surat_id = @id", ("@id", id)));
            // Deletion also removes the stored file from the file store under the temp folder.
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "mhdoc-api-files", "suratmasuk", stored)));
        }

        [Fact]
        public void Kelurahan_letter_goes_to_its_lurah_and_an_office_without_one_is_told_there_is_no_recipient()
        {
            // Employees of a jenis "1" office; recording there routes the first step to the
            // employee made as lurah.
            var kelurahan = AddOpd("UJI SURAT MASUK KELURAHAN", "1");
            AddPegawaiIn("sm-sekdis", "6", kelurahan);
            var lurah = AddPegawaiIn("sm-lurah", "2", kelurahan);
            AddPegawaiIn("sm-kel-clerk", "1", kelurahan);
            Assert.True(Session.SignIn("sm-kel-clerk", "x"));
            var id = Record("SM kelurahan", DateTime.Today);
            Assert.Equal(lurah, Convert.ToInt32(Db.Scalar("SELECT penerima_id FROM disposisi WHERE disposisi_id = @d", ("@d", FirstStep(id)))));

            // An office of jenis "0" holding only a clerk has nobody to route to.
            AddPegawaiIn("sm-dinas-clerk", "4", AddOpd("UJI SURAT MASUK DINAS", "0"));
            Assert.True(Session.SignIn("sm-dinas-clerk", "x"));
            using (var boxes = new MessageBoxes())
            using (var form = new Form())
            using (var list = new ListView())
            {
                // Saving fails, shows one message starting with the no-recipient text and leaves
                // no letter row behind.
                Assert.False(Ui.Wait(new SuratMasukController().SimpanSuratMasuk(DateTime.Today, "1", "SM tanpa penerima", "", "", "", "BIASA", list, form)));
                Assert.StartsWith("Gagal disposisi Surat Masuk karena tidak ada penerima.", Assert.Single(boxes.Texts));
            }
            Assert.Null(Db.Scalar("SELECT surat_id FROM surat_masuk WHERE perihal = 'SM tanpa penerima'"));
        }

        [Fact]
        public void Dialog_refuses_an_empty_subject()
        {
            using (var boxes = new MessageBoxes())
            using (var form = new InputSuratMasuk())
            {
                form.Show();
                Ui.Pump();
                // Only the number is filled; the empty subject is refused with one message and
                // nothing is saved.
                Ui.Field<TextBox>(form, "TextNomor").Text = "SM tanpa perihal";
                Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                Ui.Pump();
                Assert.False(form.IsDataSaved);
                Assert.Equal(new[] { "Isi perihal surat." }, boxes.Texts);
            }
            Assert.Null(Db.Scalar("SELECT surat_id FROM surat_masuk WHERE nomor_surat = 'SM tanpa perihal'"));
        }
    }
}
