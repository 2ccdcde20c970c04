/*
 * Tests multi-document letters, the SH disposisi, through their dialogs and
 * MultiDokumenController. A letter is made and its files are added, including a docx that is
 * stored as a PDF. The letter is sent to md-penerima, who signs his own file and sends the letter
 * back. Both single and bulk downloads are tested, as well as deletion. Each instance adds three
 * md- pegawai and signs in as md-pembuat. NewLetter and AddFile build saved letters for the later
 * tests. Stored files are read back by their surat_khusus_files row, and Dispose clears every row
 * these users made, the pegawai and the test folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Opd.Disposisi;
using id.go.torlator.mhdoc.Views.Opd.MultiDokumen;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    /// <summary>
    /// Multi-document letters: made by md-pembuat, one file each for md-penerima (grup 10, who
    /// gets the letter) and md-pegawai; md-penerima signs his file and sends the letter back.
    /// </summary>
    public class MultiDokumenTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "mhdoc-md-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// md-pembuat is in grup 6 and md-penerima in grup 10; md-pegawai is added with the
        /// two-argument form.
        /// </summary>
        private readonly int _pembuat = Db.AddPegawai("md-pembuat", "12345", "6");
        private readonly int _penerima = Db.AddPegawai("md-penerima", "12345", "10");
        private readonly int _pegawai = Db.AddPegawai("md-pegawai", "12345");
        private readonly Form _form = new Form();

        public MultiDokumenTests()
        {
            Directory.CreateDirectory(_dir);
            Assert.True(Session.SignIn("md-pembuat", "12345"));
        }

        public void Dispose()
        {
            // Routing rows are matched by their sender, because the maker's send and the
            // recipient's send-back are both rows here; files and then letters are matched through
            // the maker's user_id.
            Db.Execute("DELETE FROM disposisi WHERE jenis_surat = 'SH' AND pengirim_id IN (@a, @b)", ("@a", _pembuat), ("@b", _penerima));
            Db.Execute("DELETE f FROM surat_khusus_files f JOIN surat_khusus s ON s.surat_id = f.surat_id WHERE s.user_id = @u", ("@u", _pembuat));
            Db.Execute("DELETE FROM surat_khusus WHERE user_id = @u", ("@u", _pembuat));
            Db.Execute("DELETE FROM sign_files WHERE user_id = @u", ("@u", _penerima));
            Db.Execute("DELETE FROM pegawai WHERE nik LIKE 'md-%'");
            // Ids given after a test's ids above 32767 go on from the highest left.
            Db.Execute("ALTER TABLE surat_khusus AUTO_INCREMENT = 1; ALTER TABLE surat_khusus_files AUTO_INCREMENT = 1");
            _form.Dispose();
            Directory.Delete(_dir, true);
        }

        private string MakePdf(string name)
        {
            return TestFiles.Pdf(Path.Combine(_dir, name + ".pdf"), "Surat " + name);
        }

        private string MakeDocx(string name)
        {
            var file = Path.Combine(_dir, name + ".docx");
            // A minimal Word document with one paragraph, "Surat " plus the name; the send test
            // finds that text in the stored copy, which it opens as a PDF.
            using (var doc = WordprocessingDocument.Create(file, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                doc.AddMainDocumentPart().Document = new Document(new Body(new Paragraph(new Run(new Text("Surat " + name)))));
            }
            return file;
        }

        /// <summary>A letter of the signed-in user, made through the controller; its surat_id.</summary>
        private int NewLetter(string ket)
        {
            // The arguments after the ket are passed as given; the new surat_id is taken as the
            // newest letter of the signed-in user.
            Assert.True(Ui.Wait(new MultiDokumenController().SimpanSuratKhusus("2024-05-02", ket, 0, 300, 80, 120, 60, 0, 0, 0, 0, _form)));
            return Convert.ToInt32(Db.Scalar("SELECT MAX(surat_id) FROM surat_khusus WHERE user_id = @u", ("@u", Globals.UserId)));
        }

        private void AddFile(int suratId, int userId, string file)
        {
            // WorkFolder is set under _dir, so the controller's working files are removed with the
            // test folder.
            var controller = new MultiDokumenController { WorkFolder = Path.Combine(_dir, "work") };
            Assert.True(Ui.Wait(controller.SaveFileSurat(suratId, userId, "KET", file, _form)));
        }

        [Fact]
        public void Letter_is_made_in_the_dialog_and_an_empty_description_is_refused()
        {
            using (var boxes = new MessageBoxes())
            using (var form = new InputMultiDokumen())
            {
                form.Show();
                Ui.Click(form, "ButtonSimpan");
                // Saving with an empty description shows a single message and saves nothing.
                Assert.Equal(new[] { "Isi keterangan dokumen." }, boxes.Texts);
                Ui.Field<TextBox>(form, "TextKet").Text = "SK TIM";
                Ui.Field<DateTimePicker>(form, "DateTanggal").Value = new DateTime(2024, 5, 2);
                Ui.Field<NumericUpDown>(form, "NumericX").Value = 320;
                Ui.Click(form, "ButtonSimpan");
                Ui.PumpUntil(() => form.IsDataSaved);
            }
            // The row holds the picked date and ket, sign_xaxis 320 from NumericX, a sign_width of
            // 150 that the test does not set, and flag N.
            Assert.Equal("2024-05-02 SK TIM 320 150 N", Db.Scalar("SELECT CONCAT_WS(' ', tanggal_surat, ket, sign_xaxis, sign_width, flg) " +
                "FROM surat_khusus WHERE user_id = @u", ("@u", _pembuat)));
        }

        [Fact]
        public void Pdf_and_docx_files_are_added_and_the_letter_is_sent_but_not_without_a_file()
        {
            var suratId = NewLetter("SK TIM");
            using (var boxes = new MessageBoxes())
            using (var form = new InputMultiDokumenFile { SuratId = suratId })
            {
                form.Show();
                Ui.Pump();
                // Sending with no files and adding with no file chosen each show one message, in
                // that order; these are the first two texts.
                Ui.Click(form, "ButtonKirim");
                Ui.Field<TextBox>(form, "TextPegawai").Text = "MD PENERIMA";
                Ui.Field<TextBox>(form, "TextPegawai").Tag = _penerima;
                Ui.Click(form, "ButtonTambah");
                Assert.Equal(new[] { "Gagal kirim karena daftar Surat Kenpa masih kosong.", "Pilih file surat." }, boxes.Texts);

                // A pegawai has one file per letter: a second one is refused.
                foreach (var (user, file) in new[] { (_penerima, MakePdf("satu")), (_pegawai, MakeDocx("dua")), (_penerima, MakePdf("tiga")) })
                {
                    Ui.Field<TextBox>(form, "TextPegawai").Text = "PEGAWAI";
                    Ui.Field<TextBox>(form, "TextPegawai").Tag = user;
                    Ui.Field<TextBox>(form, "TextTautan").Text = file;
                    Ui.Field<TextBox>(form, "TextTautan").Tag = file;
                    Ui.Click(form, "ButtonTambah");
                    // Each add ends when the file box is cleared, or, for the refused third add,
                    // when a message joins the first two.
                    Ui.PumpUntil(() => Ui.Field<TextBox>(form, "TextTautan").Text == "" || boxes.Texts.Count > 2);
                }
                Assert.Equal(2, Ui.Field<GridGroupingControl>(form, "DataGGC").RecordCount);
                // The refused duplicate brings two messages, the name warning and the failed save,
                // so the wait is for four texts in all.
                Ui.PumpUntil(() => boxes.Texts.Count == 4);
                Assert.Equal(new[] { "Nama pegawai sudah ada.", "Gagal simpan Multi Dokumen." }, boxes.Texts.Skip(2));

                Ui.WhenShown<PilihDisposisi>(pilih =>
                {
                    Ui.Field<RadioButton>(pilih, "RadioLangsung").Checked = true;
                    Ui.Field<ComboBox>(pilih, "ComboLangsung").SelectedValue = _penerima.ToString();
                    Ui.Click(pilih, "ButtonPilih");
                });
                Ui.Click(form, "ButtonKirim");
                Ui.PumpUntil(() => !form.Visible);
            }
            Assert.Equal("P", Db.Scalar("SELECT flg FROM surat_khusus WHERE surat_id = @s", ("@s", suratId)));
            // Langsung routing makes a single disposisi row that goes straight from the maker to
            // md-penerima.
            Assert.Equal(_penerima, Convert.ToInt32(Db.Scalar("SELECT penerima_id FROM disposisi WHERE jenis_surat = 'SH' AND surat_id = @s", ("@s", suratId))));
            foreach (var (user, nama) in new[] { (_penerima, "satu"), (_pegawai, "dua") })
            {
                // Both stored copies, the docx one included, open as PDFs and keep their text, for
                // example "Surat dua".
                using (var pdf = UglyToad.PdfPig.PdfDocument.Open(StoredFile(suratId, user)))
                {
                    Assert.Contains("Surat " + nama, pdf.GetPage(1).Text);
                }
            }
        }

        [Fact]
        public void Recipient_opens_the_letter_views_its_files_signs_them_and_sends_it_back()
        {
            // A letter id above 32767, as a long-used database gives.
            Db.Execute("ALTER TABLE surat_khusus AUTO_INCREMENT = 40000");
            var suratId = NewLetter("SK PANITIA");
            AddFile(suratId, _penerima, MakePdf("satu"));
            AddFile(suratId, _pegawai, MakePdf("dua"));
            // SaveKirimSuratKhusus returns its result directly, unlike the calls that go through
            // Ui.Wait.
            Assert.True(new MultiDokumenController().SaveKirimSuratKhusus(suratId, _penerima, _form));

            Assert.True(Session.SignIn("md-penerima", "12345"));
            var jpg = Path.Combine(_dir, "ttd.jpg");
            // A blank 60×30 JPEG is used as md-penerima's signature image.
            using (var image = new Bitmap(60, 30)) image.Save(jpg, ImageFormat.Jpeg);
            using (new MessageBoxes())
            {
                Assert.True(Ui.Wait(new SignController().UploadSignFile(_penerima, jpg, _form)));
            }

            using (var boxes = new MessageBoxes())
            using (var inbox = new DataDisposisi("SH", "Disposisi Multi Dokumen"))
            {
                inbox.Show();
                Ui.Pump();
                var grid = Ui.Field<GridGroupingControl>(inbox, "DataGGC");
                Assert.Equal(1, grid.RecordCount);
                Assert.True(grid.SelectRecord(0));

                // Both ids are read from the inbox record selected just above.
                using (var form = new DisposisiSuratKhusus
                       {
                           DisposisiId = DataGridHelper.GetCellValue<int>(grid, "disposisi_id"),
                           SuratId = DataGridHelper.GetCellValue<int>(grid, "surat_id")
                       })
                {
                    form.Show();
                    Ui.Pump();
                    Assert.Equal("SK PANITIA", Ui.Field<Label>(form, "LabelKet").Text);
                    using (var lampiran = new LampiranSuratKhusus { SuratId = suratId })
                    {
                        lampiran.Show();
                        Ui.Pump();
                        // The attachments window lists the letter's two files.
                        Assert.Equal(2, Ui.Field<GridGroupingControl>(lampiran, "DataGGC").RecordCount);
                    }

                    // Registers the passphrase answer with the given nik before ButtonSign opens
                    // SignPassphrase.
                    void Sign(string nik)
                    {
                        Ui.WhenShown<SignPassphrase>(pass =>
                        {
                            Ui.Field<TextBox>(pass, "TextNik").Text = nik;
                            Ui.Field<TextBox>(pass, "TextPassphrase").Text = "rahasia";
                            Ui.Click(pass, "ButtonSign");
                        });
                        Ui.Click(form, "ButtonSign");
                    }

                    Ui.Field<TextBox>(form, "TextPesan").Text = "SUDAH DITANDATANGANI";
                    // Signing with a nik that is not md-penerima's fails with one message, and
                    // both files keep flag N.
                    Sign("3271010101800001");
                    Ui.PumpUntil(() => boxes.Texts.Count == 1);
                    Assert.Equal("N,N", FileFlags(suratId));
                    // With md-penerima's own nik the signing succeeds, the letter goes back, and
                    // the form closes with no further message.
                    Sign("md-penerima");
                    Ui.PumpUntil(() => !form.Visible);
                    Assert.Equal(new[] { "Gagal tanda tangan dokumen." }, boxes.Texts);
                }
            }

            // Only md-penerima's file, the first by file_id, turns A; md-pegawai's file stays N.
            Assert.Equal("A,N", FileFlags(suratId));
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(StoredFile(suratId, _penerima)))
            {
                // The signed file carries a single image on page 1.
                Assert.Single(pdf.GetPage(1).GetImages());
            }
            // The received step is F with an empty pesan. CONCAT_WS keeps empty strings, which
            // gives the space before the comma. The new step back to md-pembuat carries the
            // message.
            Assert.Equal($"F {_penerima} , N {_pembuat} SUDAH DITANDATANGANI", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', flg, " +
                "penerima_id, pesan) ORDER BY disposisi_id SEPARATOR ', ') FROM disposisi WHERE jenis_surat = 'SH' AND surat_id = @s", ("@s", suratId)));

            // The signed file's QR code verifies to that file; the unsigned one's does not.
            string Kode(int user) => Db.Scalar("SELECT uuid FROM surat_khusus_files WHERE surat_id = @s AND user_id = @u",
                ("@s", suratId), ("@u", user)) + "02";
            // Kode gives the file's uuid plus "02". Verifying md-penerima's signed file returns a
            // path whose bytes equal his stored copy, and md-pegawai's unsigned file returns null.
            var verified = Ui.Wait(new SignController().VerifikasiSurat(_dir, Kode(_penerima), _form));
            Assert.Equal(File.ReadAllBytes(StoredFile(suratId, _penerima)), File.ReadAllBytes(verified));
            using (new MessageBoxes())
            {
                Assert.Null(Ui.Wait(new SignController().VerifikasiSurat(_dir, Kode(_pegawai), _form)));
            }
        }

        [Fact]
        public void One_file_and_then_all_files_are_downloaded()
        {
            var suratId = NewLetter("SK UNDUH");
            // File ids above 32767, as a long-used database gives.
            Db.Execute("ALTER TABLE surat_khusus_files AUTO_INCREMENT = 40000");
            AddFile(suratId, _penerima, MakePdf("satu"));
            AddFile(suratId, _pegawai, MakeDocx("dua"));
            var controller = new MultiDokumenController();

            // MIN(file_id) is md-penerima's PDF, since it is added first, so the single download
            // is compared with his stored copy.
            var fileId = Convert.ToInt32(Db.Scalar("SELECT MIN(file_id) FROM surat_khusus_files WHERE surat_id = @s", ("@s", suratId)));
            var uuid = (string)Db.Scalar("SELECT uuid FROM surat_khusus_files WHERE file_id = @f", ("@f", fileId));
            var one = Path.Combine(_dir, "satu", uuid + ".pdf");
            // Called as on the program's UI thread; a failure to hand the file to a PDF viewer is
            // shown as a warning, and nothing reaches the window's message loop.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (new MessageBoxes())
            {
                // Writes uuid.pdf into the given folder in the background; the wait below ends
                // once it exists.
                controller.DownloadFileDokumen(fileId, uuid, "N", Path.GetDirectoryName(one), _form);
                SynchronizationContext.SetSynchronizationContext(context);
                Ui.PumpUntil(() => File.Exists(one));
                Ui.Pump();
            }
            Assert.Equal(File.ReadAllBytes(StoredFile(suratId, _penerima)), File.ReadAllBytes(one));

            var all = Directory.CreateDirectory(Path.Combine(_dir, "semua")).FullName;
            var total = 0;
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            // DownloadFileSurat reports progress through the worker and sets total through its out
            // parameter; total is read only after the worker has stopped.
            worker.DoWork += (sender, e) => controller.DownloadFileSurat(suratId, worker, all, out total, _form);
            worker.RunWorkerAsync();
            Ui.PumpUntil(() => !worker.IsBusy);
            var today = DateTime.Now.ToString("yyyy-MM-dd");
            Assert.Equal(2, total);
            // Each name is the current date, "Pegawai", the nik and a number, and ends in .pdf
            // even for md-pegawai's docx; the names are sorted so the comparison does not depend
            // on the folder's order.
            Assert.Equal(new[] { today + "-Pegawai md-pegawai-2.pdf", today + "-Pegawai md-penerima-1.pdf" },
                Directory.GetFiles(all).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void Loading_a_letters_files_leaves_the_letter_list_shown_by_the_same_controller()
        {
            var suratId = NewLetter("SK DAFTAR");
            AddFile(suratId, _penerima, MakePdf("satu"));
            AddFile(suratId, _pegawai, MakePdf("dua"));
            var controller = new MultiDokumenController();
            var letters = new GridGroupingControl();
            var files = new GridGroupingControl();
            using (var form = new Form())
            {
                form.Controls.Add(letters);
                form.Controls.Add(files);
                form.Show();
                // Both lists are loaded by one controller; the letter grid must still hold its one
                // letter after the file list has been loaded into the other grid.
                controller.GetListSuratKhusus(letters, form);
                controller.GetListFileSurat(suratId, files, form);
                Ui.Pump();
                Assert.Equal(1, letters.RecordCount);
                Assert.Equal(2, files.RecordCount);
            }
        }

        [Fact]
        public void A_file_is_deleted_in_the_files_dialog_and_the_letter_with_all_it_has_after_a_yes()
        {
            var suratId = NewLetter("SK HAPUS");
            AddFile(suratId, _penerima, MakePdf("satu"));
            AddFile(suratId, _pegawai, MakePdf("dua"));
            // The letter is sent before deleting, so the deletion also has a disposisi row to
            // remove.
            Assert.True(new MultiDokumenController().SaveKirimSuratKhusus(suratId, _penerima, _form));
            var satu = StoredFile(suratId, _penerima);
            var dua = StoredFile(suratId, _pegawai);

            using (var form = new InputMultiDokumenFile { SuratId = suratId })
            {
                form.Show();
                Ui.Pump();
                var grid = Ui.Field<GridGroupingControl>(form, "DataGGC");
                // Record 1 is md-pegawai's file, as the check on dua after the dialog closes
                // shows.
                Assert.True(grid.SelectRecord(1));
                Ui.Click(form, "ButtonHapus");
                Ui.PumpUntil(() => grid.RecordCount == 1);
            }
            Assert.False(File.Exists(dua));

            using (new MessageBoxes(DialogResult.Yes))
            {
                Assert.True(Ui.Wait(new MultiDokumenController().HapusSuratKhusus(suratId, "SK HAPUS", _form)));
            }
            Assert.False(File.Exists(satu));
            // The three counts add up to zero only when the letter, its files and its routing rows
            // are all gone.
            Assert.Equal(0L, Db.Scalar("SELECT (SELECT COUNT(*) FROM surat_khusus WHERE surat_id = @s) + (SELECT COUNT(*) FROM " +
                "surat_khusus_files WHERE surat_id = @s) + (SELECT COUNT(*) FROM disposisi WHERE jenis_surat = 'SH' AND surat_id = @s)", ("@s", suratId)));
        }

        private static string FileFlags(int suratId)
        {
            // Returns the flags of the letter's files in file_id order, for example "N,N" before
            // signing and "A,N" after.
            return (string)Db.Scalar("SELECT GROUP_CONCAT(flg ORDER BY file_id) FROM surat_khusus_files WHERE surat_id = @s", ("@s", suratId));
        }

        /// <summary>Where the API stand-in keeps the file of a letter's pegawai.</summary>
        private static string StoredFile(int suratId, int userId)
        {
            // The stored copy's name comes from nama_file of the letter's row for that user; each
            // letter has one row per user.
            return Path.Combine(Path.GetTempPath(), "mhdoc-api-files", "suratkhusus", (string)Db.Scalar(
                "SELECT nama_file FROM surat_khusus_files WHERE surat_id = @s AND user_id = @u", ("@s", suratId), ("@u", userId)));
        }
    }
}
