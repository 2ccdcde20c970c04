/*
 * Tests direct document sending, the SL disposisi, through the InputKirimDokumen dialog and
 * KirimDokumenController. The tests cover the sender's list, the recipient's inbox with opening
 * and downloading, the month-and-year filter, deletion after a confirmation, and the refusal of a
 * missing file. Each instance adds kd-penerima and kd-pengirim and signs in as the sender. Kirim
 * sends a document for the tests that need one already saved. Dispose removes the routing rows and
 * documents of every kd- pegawai before the pegawai themselves, then resets the id counter and the
 * test folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Opd;
using id.go.torlator.mhdoc.Views.Opd.Disposisi;
using id.go.torlator.mhdoc.Views.Opd.KirimDokumen;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    public class KirimDokumenTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "kd-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The recipient's user id, used to pick the recipient in the dialog and controller and to
        /// check the routing row.
        /// </summary>
        private readonly int _penerima;

        public KirimDokumenTests()
        {
            Directory.CreateDirectory(_dir);
            _penerima = Db.AddPegawai("kd-penerima", "x");
            Db.AddPegawai("kd-pengirim", "x");
            Assert.True(Session.SignIn("kd-pengirim", "x"));
        }

        public void Dispose()
        {
            // This subquery finds documents through the kd- pegawai rows. Routing rows are deleted
            // before their documents, and both before the pegawai the subquery needs.
            const string mine = "SELECT surat_id FROM surat_langsung WHERE user_id IN (SELECT user_id FROM pegawai WHERE nik LIKE 'kd-%')";
            Db.Execute($"DELETE FROM disposisi WHERE jenis_surat = 'SL' AND surat_id IN ({mine})");
            Db.Execute($"DELETE FROM surat_langsung WHERE surat_id IN ({mine})");
            Db.Execute("DELETE FROM pegawai WHERE nik LIKE 'kd-%'");
            // Ids given after a test's ids above 32767 go on from the highest left.
            Db.Execute("ALTER TABLE surat_langsung AUTO_INCREMENT = 1");
            Directory.Delete(_dir, true);
        }

        /// <summary>Sends a document through the controller, as the dialog does; returns its surat_id.</summary>
        private int Kirim(string perihal, string tanggal, string isi = "isi dokumen")
        {
            // Every call overwrites the same dokumen.docx; its text isi is what the download test
            // compares byte for byte.
            var file = Path.Combine(_dir, "dokumen.docx");
            File.WriteAllText(file, isi);
            using (var form = new Form())
            {
                Assert.True(Ui.Wait(new KirimDokumenController().SimpanDataSuratLangsung(tanggal, perihal, _penerima, "Mohon dicek", file, form)));
            }
            // MAX picks the newest document with this perihal in case an older one is left over.
            return Convert.ToInt32(Db.Scalar("SELECT MAX(surat_id) FROM surat_langsung WHERE perihal = @p", ("@p", perihal)));
        }

        private static bool Lists(GridGroupingControl grid, string column, int id)
        {
            // Walks the records by selecting each in turn, because the cell value is read after
            // SelectRecord. A hidden grid counts as not listing. The matching record stays
            // selected, and the filter test reads nama_file from it.
            return grid.Visible && Enumerable.Range(0, grid.RecordCount).Any(i => grid.SelectRecord(i) && DataGridHelper.GetCellValue<int>(grid, column) == id);
        }

        [Fact]
        public void Document_sent_through_the_dialog_appears_in_the_senders_list()
        {
            var file = Path.Combine(_dir, "laporan.pdf");
            File.WriteAllText(file, "%PDF laporan");
            using (new MessageBoxes())
            using (var form = new InputKirimDokumen())
            {
                form.Show();
                Ui.Pump();
                Ui.Field<TextBox>(form, "TextPerihal").Text = "KD laporan kegiatan";
                Ui.Field<ComboBox>(form, "ComboPenerima").SelectedValue = _penerima.ToString();
                Ui.Field<TextBox>(form, "TextFile").Text = file;
                Ui.Field<IButtonControl>(form, "ButtonKirim").PerformClick();
                // The save finishes asynchronously; the loop waits at most 100 rounds of
                // Ui.Pump(100) for IsDataSaved.
                for (int i = 0; i < 100 && !form.IsDataSaved; i++) Ui.Pump(100);
                Assert.True(form.IsDataSaved);
            }
            var id = Convert.ToInt32(Db.Scalar("SELECT surat_id FROM surat_langsung WHERE perihal = 'KD laporan kegiatan'"));
            // penerima_id is read as Int64 and compared with the recipient id widened to long.
            Assert.Equal((long)_penerima, Convert.ToInt64(Db.Scalar("SELECT penerima_id FROM disposisi WHERE jenis_surat = 'SL' AND surat_id = @id", ("@id", id))));
            using (var main = new MainOpd())
            {
                main.Show();
                // The list is made an MDI child of MainOpd before it is shown.
                var list = new DataKirimDokumen { MdiParent = main };
                list.Show();
                Ui.Pump();
                Assert.True(Lists(Ui.Field<GridGroupingControl>(list, "DataGGC"), "surat_id", id));
                list.Close();
            }
        }

        [Fact]
        public void Recipient_finds_the_document_in_the_inbox_opens_it_and_downloads_the_same_bytes()
        {
            // A document id above 32767, as a long-used database gives.
            Db.Execute("ALTER TABLE surat_langsung AUTO_INCREMENT = 40000");
            var id = Kirim("KD surat undangan", DateTime.Today.ToString("yyyy-MM-dd"), "undangan rapat");
            // The routing step's disposisi_id is what the recipient's inbox must list and what the
            // dialog below opens.
            var step = Convert.ToInt32(Db.Scalar("SELECT disposisi_id FROM disposisi WHERE jenis_surat = 'SL' AND surat_id = @id", ("@id", id)));
            Assert.True(Session.SignIn("kd-penerima", "x"));
            using (var main = new MainOpd())
            {
                main.Show();
                var inbox = new DataDisposisi("SL", "Disposisi Kirim Dokumen") { MdiParent = main };
                inbox.Show();
                Ui.Pump();
                Assert.True(Lists(Ui.Field<GridGroupingControl>(inbox, "DataGGC"), "disposisi_id", step));
                inbox.Close();
            }
            // A background thread looks for a visible window titled "Simpan file surat" for up to
            // 200 rounds of 50 ms, about 10 s. It closes the window through Invoke on the window's
            // own thread, which cancels the save prompt that the download opens.
            var cancel = new Thread(() =>
            {
                for (int i = 0; i < 200; i++)
                {
                    var save = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Visible && f.Text == "Simpan file surat");
                    if (save != null)
                    {
                        save.Invoke((Action)save.Close);
                        return;
                    }
                    Thread.Sleep(50);
                }
            }) { IsBackground = true };
            using (var boxes = new MessageBoxes())
            using (var form = new DisposisiSuratLangsung { DisposisiId = step })
            {
                form.Show();
                Ui.Pump();
                Assert.Empty(boxes.Texts);
                Assert.Equal("KD surat undangan", Ui.Field<Label>(form, "LabelPerihal").Text);
                cancel.Start();
                Ui.Field<IButtonControl>(form, "ButtonDownload").PerformClick();
                // The downloaded copy is expected in the form's _tempFolder under the sent file's
                // name, dokumen.docx, even though the save prompt is cancelled.
                var downloaded = Path.Combine(Ui.Field<string>(form, "_tempFolder"), "dokumen.docx");
                // Messages are pumped while the watcher thread is still alive, for at most 50
                // rounds, so the prompt it closes can be shown and dismissed.
                for (int i = 0; i < 50 && cancel.IsAlive; i++) Ui.Pump(100);
                Assert.Equal("undangan rapat", File.ReadAllText(downloaded));
                form.Close();
            }
            // After the recipient has opened and downloaded the document, both the routing step
            // and the document carry flag R.
            Assert.Equal("R", Db.Scalar("SELECT flg FROM disposisi WHERE disposisi_id = @id", ("@id", step)));
            Assert.Equal("R", Db.Scalar("SELECT flg FROM surat_langsung WHERE surat_id = @id", ("@id", id)));
        }

        [Fact]
        public void Filter_shows_the_documents_of_the_chosen_month_and_year()
        {
            // The document is dated in May 2024, so the filter lists it for month 5 of 2024 and
            // not for month 6.
            var id = Kirim("KD arsip lama", "2024-05-10");
            using (var form = new Form())
            using (var grid = new GridGroupingControl())
            {
                form.Controls.Add(grid);
                form.Show();
                var controller = new KirimDokumenController();
                controller.GetListSuratLangsungFiltered(grid, 5, 2024, 0, form);
                Assert.True(Lists(grid, "surat_id", id));
                // Lists left the matching record selected, so nama_file is read from it; it is the
                // name of the file that Kirim sent.
                Assert.Equal("dokumen.docx", DataGridHelper.GetCellValue<string>(grid, "nama_file"));
                controller.GetListSuratLangsungFiltered(grid, 6, 2024, 0, form);
                // With no documents for June the grid is hidden rather than shown empty.
                Assert.False(grid.Visible);
            }
        }

        [Fact]
        public void Delete_asks_first_and_removes_the_document_its_file_and_its_routing()
        {
            var id = Kirim("KD dihapus", DateTime.Today.ToString("yyyy-MM-dd"));
            using (var form = new Form())
            {
                using (new MessageBoxes(DialogResult.No))
                {
                    // Answering No leaves the document in place and the call returns false; the
                    // second call, answered Yes, deletes it.
                    Assert.False(Ui.Wait(new KirimDokumenController().HapusDataSuratLangsung(id, "KD dihapus", form)));
                }
                using (new MessageBoxes(DialogResult.Yes))
                {
                    Assert.True(Ui.Wait(new KirimDokumenController().HapusDataSuratLangsung(id, "KD dihapus", form)));
                }
            }
            Assert.Null(Db.Scalar("SELECT surat_id FROM surat_langsung WHERE surat_id = @id", ("@id", id)));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM disposisi WHERE jenis_surat = 'SL' AND surat_id = @id", ("@id", id)));
            // The stored copy is named after the surat_id with the .docx extension of the sent
            // file.
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "mhdoc-api-files", "suratlangsung", id + ".docx")));
        }

        [Fact]
        public void Dialog_refuses_a_missing_file()
        {
            using (var boxes = new MessageBoxes())
            using (var form = new InputKirimDokumen())
            {
                form.Show();
                Ui.Pump();
                Ui.Field<TextBox>(form, "TextPerihal").Text = "KD tanpa file";
                Ui.Field<ComboBox>(form, "ComboPenerima").SelectedValue = _penerima.ToString();
                Ui.Field<TextBox>(form, "TextFile").Text = Path.Combine(_dir, "tidak-ada.pdf");
                // The path names a file that does not exist, so the dialog refuses it with a
                // single message and saves no row.
                Ui.Field<IButtonControl>(form, "ButtonKirim").PerformClick();
                Ui.Pump();
                Assert.False(form.IsDataSaved);
                Assert.Equal(new[] { "Pilih file dokumen yang akan dikirim." }, boxes.Texts);
            }
            Assert.Null(Db.Scalar("SELECT surat_id FROM surat_langsung WHERE perihal = 'KD tanpa file'"));
        }
    }
}
