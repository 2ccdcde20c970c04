/*
 * Drives the Kenpa flow against the database through the program's dialogs and KenpaController. It
 * covers making a batch, adding two files and routing it, the routing picker's refusals, the
 * recipient forwarding and signing, the download, and the preview and deletion of a file. Every
 * instance adds four kp- pegawai and signs in as kp-pembuat. NewBatch builds the usual two-file
 * batch for tests that start from saved rows. Stored files are found under mhdoc-api-files/kenpa
 * in the temp folder by their kenpa_file row, and Dispose removes every KP UJI row, the kp-
 * pegawai and the test folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Opd.Disposisi;
using id.go.torlator.mhdoc.Views.Opd.SuratKenpa;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    /// <summary>
    /// Kenpa batches ("KP UJI ..."): made by kp-pembuat (grup 5) with a file each for kp-penerima
    /// (grup 6, who gets the batch, forwards it to kp-atasan, grup 7, and signs his file) and kp-pegawai.
    /// </summary>
    public class KenpaTests : IDisposable
    {
        /// <summary>
        /// A folder per instance, named with a fresh GUID, so runs never share generated PDFs,
        /// images or download targets; Dispose deletes it with everything in it.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "mhdoc-kp-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor, so all four pegawai exist before
        /// kp-pembuat signs in; the third argument is the grup, and kp-pegawai is added without
        /// one.
        /// </summary>
        private readonly int _pembuat = Db.AddPegawai("kp-pembuat", "12345", "5");
        private readonly int _penerima = Db.AddPegawai("kp-penerima", "12345", "6");
        private readonly int _atasan = Db.AddPegawai("kp-atasan", "12345", "7");
        private readonly int _pegawai = Db.AddPegawai("kp-pegawai", "12345");
        /// <summary>
        /// An owner form for the controller calls that take one; it is never shown.
        /// </summary>
        private readonly Form _form = new Form();

        public KenpaTests()
        {
            Directory.CreateDirectory(_dir);
            Assert.True(Session.SignIn("kp-pembuat", "12345"));
        }

        public void Dispose()
        {
            // Routing rows and file rows are found through their batch's ket, so they must be
            // deleted while the kenpa rows still exist; the batches themselves go last.
            Db.Execute("DELETE d FROM disposisi_kenpa d JOIN kenpa k ON k.kenpa_id = d.kenpa_id WHERE k.ket LIKE 'KP UJI%'");
            Db.Execute("DELETE f FROM kenpa_file f JOIN kenpa k ON k.kenpa_id = f.kenpa_id WHERE k.ket LIKE 'KP UJI%'");
            Db.Execute("DELETE FROM kenpa WHERE ket LIKE 'KP UJI%'");
            // Only kp-penerima uploads a signature image in these tests, so only his sign_files
            // rows are removed.
            Db.Execute("DELETE FROM sign_files WHERE user_id = @u", ("@u", _penerima));
            Db.Execute("DELETE FROM pegawai WHERE nik LIKE 'kp-%'");
            // Ids given after a test's ids above 32767 go on from the highest left.
            Db.Execute("ALTER TABLE kenpa_file AUTO_INCREMENT = 1");
            _form.Dispose();
            Directory.Delete(_dir, true);
        }

        private string MakePdf(string name)
        {
            // The PDF's text is "Kenpa " plus the name, for example "Kenpa dua", which the tests
            // later look for in the stored copy.
            return TestFiles.Pdf(Path.Combine(_dir, name + ".pdf"), "Kenpa " + name);
        }

        /// <summary>A batch with a file for kp-penerima and one for kp-pegawai, made through the controller.</summary>
        private int NewBatch(string ket)
        {
            // WorkFolder is set to a path under _dir, so whatever the controller writes there is
            // removed by Dispose.
            var controller = new KenpaController { WorkFolder = Path.Combine(_dir, "work") };
            Assert.True(Ui.Wait(controller.SaveDataKenpa(new DateTime(2024, 6, 3), ket, _form)));
            // MAX(kenpa_id) takes the newest batch with this description, so an older row with the
            // same ket is not picked up.
            var kenpaId = Convert.ToInt32(Db.Scalar("SELECT MAX(kenpa_id) FROM kenpa WHERE ket = @k", ("@k", ket)));
            // kp-penerima's file is added first, so it gets the lower file_id; the preview test
            // relies on MIN(file_id) being his file.
            Assert.True(Ui.Wait(controller.SaveSuratKenpa(kenpaId, _penerima, "KET", MakePdf("satu"), _form)));
            Assert.True(Ui.Wait(controller.SaveSuratKenpa(kenpaId, _pegawai, "KET", MakePdf("dua"), _form)));
            return kenpaId;
        }

        private static string StoredFile(int kenpaId, int userId)
        {
            // The stored copy is found by the nama_file of the batch's row for that user; each
            // batch has one row per user.
            return Path.Combine(Path.GetTempPath(), "mhdoc-api-files", "kenpa", (string)Db.Scalar(
                "SELECT nama_file FROM kenpa_file WHERE kenpa_id = @k AND user_id = @u", ("@k", kenpaId), ("@u", userId)));
        }

        private static string Uuid(int kenpaId, int userId)
        {
            return (string)Db.Scalar("SELECT uuid FROM kenpa_file WHERE kenpa_id = @k AND user_id = @u", ("@k", kenpaId), ("@u", userId));
        }

        [Fact]
        public void Batch_is_made_in_the_dialog_and_an_empty_description_is_refused()
        {
            using (var boxes = new MessageBoxes())
            using (var form = new InputKenpa())
            {
                form.Show();
                Ui.Click(form, "ButtonSimpan");
                // Saving with an empty description shows one message and saves nothing; the texts
                // of the boxes shown inside the using block are collected in order.
                Assert.Equal(new[] { "Isi keterangan Kenpa." }, boxes.Texts);
                Ui.Field<TextBox>(form, "TextKet").Text = "KP UJI BUAT";
                Ui.Field<DateTimePicker>(form, "DateTanggal").Value = new DateTime(2024, 6, 3);
                Ui.Click(form, "ButtonSimpan");
                // The save completes asynchronously, so messages are pumped until the dialog
                // reports IsDataSaved.
                Ui.PumpUntil(() => form.IsDataSaved);
            }
            // CONCAT_WS joins the date and the flag with a space, so "2024-06-03 N" shows the date
            // picked in the dialog and flag N on the new batch.
            Assert.Equal("2024-06-03 N", Db.Scalar("SELECT CONCAT_WS(' ', tanggal, flg) FROM kenpa WHERE ket = 'KP UJI BUAT'"));
        }

        [Fact]
        public void Two_files_are_added_in_the_files_dialog_and_the_batch_is_sent_up_one_grup()
        {
            // The batch row is made through the controller, so this test goes through only the
            // files dialog.
            Assert.True(Ui.Wait(new KenpaController().SaveDataKenpa(DateTime.Today, "KP UJI KIRIM", _form)));
            var kenpaId = Convert.ToInt32(Db.Scalar("SELECT MAX(kenpa_id) FROM kenpa WHERE ket = 'KP UJI KIRIM'"));
            using (new MessageBoxes())
            using (var form = new InputSuratKenpa { KenpaId = kenpaId })
            {
                form.Show();
                Ui.Pump();
                // Each pass sets both the Text and the Tag of the pegawai box and the file box,
                // then clicks ButtonTambah to add that user's file.
                foreach (var (user, nama) in new[] { (_penerima, "satu"), (_pegawai, "dua") })
                {
                    var file = MakePdf(nama);
                    Ui.Field<TextBox>(form, "TextPegawai").Text = "PEGAWAI";
                    Ui.Field<TextBox>(form, "TextPegawai").Tag = user;
                    Ui.Field<TextBox>(form, "TextTautan").Text = file;
                    Ui.Field<TextBox>(form, "TextTautan").Tag = file;
                    Ui.Click(form, "ButtonTambah");
                    // The file box is cleared once an add has finished, which marks the end of
                    // each asynchronous add.
                    Ui.PumpUntil(() => Ui.Field<TextBox>(form, "TextTautan").Text == "");
                }
                Assert.Equal(2, Ui.Field<GridGroupingControl>(form, "DataGGC").RecordCount);

                // The handler is registered before the click, because ButtonKirim opens
                // PilihDisposisi; the handler answers it with Berjenjang routing to kp-penerima.
                Ui.WhenShown<PilihDisposisi>(pilih =>
                {
                    Ui.Field<RadioButton>(pilih, "RadioBerjenjang").Checked = true;
                    Ui.Field<ComboBox>(pilih, "ComboBerjenjang").SelectedValue = _penerima.ToString();
                    Ui.Click(pilih, "ButtonPilih");
                });
                Ui.Click(form, "ButtonKirim");
                Ui.PumpUntil(() => !form.Visible);
            }
            // Once the batch is sent, its flag is P, and there is one disposisi_kenpa row from
            // kp-pembuat to kp-penerima with flag N.
            Assert.Equal("P", Db.Scalar("SELECT flg FROM kenpa WHERE kenpa_id = @k", ("@k", kenpaId)));
            Assert.Equal($"{_pembuat} {_penerima} N", Db.Scalar("SELECT CONCAT_WS(' ', pengirim_id, penerima_id, flg) " +
                "FROM disposisi_kenpa WHERE kenpa_id = @k", ("@k", kenpaId)));
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(StoredFile(kenpaId, _pegawai)))
            {
                Assert.Contains("Kenpa dua", pdf.GetPage(1).Text);
                // The sent file carries one image, a QR code whose text is the fixed address
                // followed by the file's uuid and "03".
                Assert.Equal("http://qr.example/v/dokumen?qr=" + Uuid(kenpaId, _pegawai) + "03",
                    TestFiles.QrText(pdf.GetPage(1).GetImages().Single()));
            }
        }

        [Fact]
        public void Routing_picker_selects_nothing_until_a_recipient_is_chosen()
        {
            using (var boxes = new MessageBoxes())
            using (var pilih = new PilihDisposisi { Jenis = "KENPA" })
            {
                pilih.Show();
                Ui.Pump();
                // The first click comes before any option is chosen; the second comes after
                // Berjenjang is checked but with no recipient picked.
                Ui.Click(pilih, "ButtonPilih");
                // The option's list is filled with no recipient chosen.
                Ui.Field<RadioButton>(pilih, "RadioBerjenjang").Checked = true;
                Ui.Click(pilih, "ButtonPilih");
                // Both clicks give the same message, and the picker stays open and reports nothing
                // selected.
                Assert.Equal(new[] { "Pilih penerima disposisi.", "Pilih penerima disposisi." }, boxes.Texts);
                Assert.False(pilih.IsSelected);
                Assert.True(pilih.Visible);
            }
        }

        [Fact]
        public void Recipient_forwards_the_batch_then_signs_his_file_and_the_downloaded_pdf_shows_the_signature()
        {
            // File ids above 32767, as a long-used database gives.
            Db.Execute("ALTER TABLE kenpa_file AUTO_INCREMENT = 40000");
            var kenpaId = NewBatch("KP UJI SIGN");
            // The batch is sent straight to kp-penerima, and the session then switches to him, so
            // his inbox holds exactly this one step.
            Assert.True(Ui.Wait(new KenpaController().SaveKirimKenpa(kenpaId, _penerima, _form)));
            Assert.True(Session.SignIn("kp-penerima", "12345"));
            var jpg = Path.Combine(_dir, "ttd.jpg");
            // A blank 60×30 JPEG is used as the signature image that kp-penerima uploads.
            using (var image = new Bitmap(60, 30)) image.Save(jpg, ImageFormat.Jpeg);

            using (var boxes = new MessageBoxes())
            using (var inbox = new DataDisposisi("KP", "Disposisi Kenpa"))
            {
                // The upload's confirmation is the first of the three texts checked after signing.
                Assert.True(Ui.Wait(new SignController().UploadSignFile(_penerima, jpg, _form)));
                inbox.Show();
                Ui.Pump();
                var grid = Ui.Field<GridGroupingControl>(inbox, "DataGGC");
                Assert.Equal(1, grid.RecordCount);
                Assert.True(grid.SelectRecord(0));
                // The disposisi_id of the selected inbox row; both DisposisiKenpa windows below
                // open this same step.
                var disposisiId = DataGridHelper.GetCellValue<int>(grid, "disposisi_id");

                using (var form = new DisposisiKenpa { DisposisiId = disposisiId })
                {
                    form.Show();
                    Ui.Pump();
                    Assert.Equal("KP UJI SIGN", Ui.Field<Label>(form, "LabelKet").Text);
                    Assert.Equal(2, Ui.Field<GridGroupingControl>(form, "DataGGC").RecordCount);
                    // Forwarding to kp-atasan with a message closes the form in the same call, as
                    // the Visible check right after the click shows.
                    Ui.Field<ComboBox>(form, "ComboPenerima").SelectedValue = _atasan.ToString();
                    Ui.Field<TextBox>(form, "TextPesan").Text = "MOHON TTD";
                    Ui.Click(form, "ButtonKirim");
                    Assert.False(form.Visible);
                }

                using (var form = new DisposisiKenpa { DisposisiId = disposisiId })
                {
                    form.Show();
                    Ui.Pump();
                    // When the step is reopened after forwarding, it cannot be sent again:
                    // ButtonKirim is disabled, and only signing is left.
                    Assert.False(Ui.Field<Control>(form, "ButtonKirim").Enabled);
                    // The empty passphrase fails with the "masih salah" message, and "rahasia" is
                    // accepted; each round waits for exactly one new message.
                    foreach (var passphrase in new[] { "", "rahasia" })
                    {
                        Ui.WhenShown<SignPassphrase>(pass =>
                        {
                            Ui.Field<TextBox>(pass, "TextNik").Text = "kp-penerima";
                            Ui.Field<TextBox>(pass, "TextPassphrase").Text = passphrase;
                            Ui.Click(pass, "ButtonSign");
                        });
                        // The boxes are counted before the click, so the wait ends on the message
                        // that this round's sign attempt produced.
                        var count = boxes.Texts.Count;
                        Ui.Click(form, "ButtonSign");
                        Ui.PumpUntil(() => boxes.Texts.Count > count);
                    }
                }
                Assert.Equal(new[] { "File foto/gambar eSign telah disimpan.", "Gagal sign. Passphrase anda masih salah.",
                    "Dokumen Kenpa telah di-sign." }, boxes.Texts);
            }

            // In disposisi_id order: the received step is F with no message, because NULLIF turns
            // the empty pesan into NULL and CONCAT_WS skips it. It is followed by a new step to
            // kp-atasan with flag N and the text MOHON TTD.
            Assert.Equal($"F {_penerima}, N {_atasan} MOHON TTD", Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', flg, penerima_id, " +
                "NULLIF(pesan, '')) ORDER BY disposisi_id SEPARATOR ', ') FROM disposisi_kenpa WHERE kenpa_id = @k", ("@k", kenpaId)));
            var all = Directory.CreateDirectory(Path.Combine(_dir, "semua")).FullName;
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            // DownloadFileKenpa reports progress through the worker, so it runs in DoWork; the
            // pump loop waits until the worker is no longer busy.
            worker.DoWork += (sender, e) => new KenpaController().DownloadFileKenpa(kenpaId, worker, all, out _, _form);
            worker.RunWorkerAsync();
            Ui.PumpUntil(() => !worker.IsBusy);
            var files = Directory.GetFiles(all).OrderBy(f => f).ToList();
            Assert.Equal(2, files.Count);
            foreach (var file in files)
            {
                using (var pdf = UglyToad.PdfPig.PdfDocument.Open(file))
                {
                    // kp-penerima's signed file has two images on page 1, the QR code and the
                    // signature, while the unsigned file has only the QR code.
                    Assert.Equal(file.Contains("kp-penerima") ? 2 : 1, pdf.GetPage(1).GetImages().Count());
                }
            }
            // The signed file's QR code verifies to that file; the unsigned one's does not.
            using (new MessageBoxes())
            {
                var controller = new SignController();
                // VerifikasiSurat takes the uuid plus "03" and returns the path of a file whose
                // bytes equal the stored signed copy; for the unsigned file it returns null.
                Assert.Equal(File.ReadAllBytes(StoredFile(kenpaId, _penerima)),
                    File.ReadAllBytes(Ui.Wait(controller.VerifikasiSurat(_dir, Uuid(kenpaId, _penerima) + "03", _form))));
                Assert.Null(Ui.Wait(controller.VerifikasiSurat(_dir, Uuid(kenpaId, _pegawai) + "03", _form)));
            }
        }

        [Fact]
        public void A_file_is_previewed_and_another_deleted_in_the_files_dialog()
        {
            var kenpaId = NewBatch("KP UJI HAPUS");
            // MIN(file_id) is kp-penerima's file, since NewBatch adds it first, so the preview is
            // compared with his stored copy.
            var fileId = Convert.ToInt32(Db.Scalar("SELECT MIN(file_id) FROM kenpa_file WHERE kenpa_id = @k", ("@k", kenpaId)));
            var uuid = (string)Db.Scalar("SELECT uuid FROM kenpa_file WHERE file_id = @f", ("@f", fileId));
            var preview = Path.Combine(_dir, "lihat", uuid + ".pdf");
            // Called as on the program's UI thread; a failure to hand the file to a PDF viewer is
            // shown as a warning, and nothing reaches the window's message loop.
            var context = SynchronizationContext.Current;
            // The Windows Forms context is set only for this call and is restored right after, so
            // the pumping that follows runs under the test's own context.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (new MessageBoxes())
            {
                new KenpaController().PreviewFileKenpa(fileId, uuid, Path.GetDirectoryName(preview), _form);
                SynchronizationContext.SetSynchronizationContext(context);
                // The preview file is written in the background; the wait ends when it exists.
                Ui.PumpUntil(() => File.Exists(preview));
                Ui.Pump();
            }
            Assert.Equal(File.ReadAllBytes(StoredFile(kenpaId, _penerima)), File.ReadAllBytes(preview));

            var dua = StoredFile(kenpaId, _pegawai);
            using (var form = new InputSuratKenpa { KenpaId = kenpaId })
            {
                form.Show();
                Ui.Pump();
                var grid = Ui.Field<GridGroupingControl>(form, "DataGGC");
                // Record 1 is the second file, kp-pegawai's, as the checks after the dialog closes
                // show.
                Assert.True(grid.SelectRecord(1));
                Ui.Click(form, "ButtonHapus");
                Ui.PumpUntil(() => grid.RecordCount == 1);
            }
            // Deleting removes the stored copy as well as the row; the only row left is
            // kp-penerima's, with the smaller file_id.
            Assert.False(File.Exists(dua));
            Assert.Equal(fileId, Convert.ToInt32(Db.Scalar("SELECT file_id FROM kenpa_file WHERE kenpa_id = @k", ("@k", kenpaId))));
        }
    }
}
