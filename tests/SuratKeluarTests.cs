/*
 * Drives the outgoing-letter workflow through the database helpers, controllers and desktop forms.
 * A staff member makes a letter, the approver forwards or rejects it, the signer signs it, and the
 * stored PDF is checked for its number, QR image and signature image. Each test instance gets its
 * own temp folder, three employees, a template with two route rows and a signature image file.
 * Dispose removes every row tied to the staff member and the template, plus both numbering tables,
 * so no test sees another's letters. Helpers sign in before acting, because the controllers read
 * the current Session, and a background thread answers the modal passphrase dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using Body = DocumentFormat.OpenXml.Wordprocessing.Body;
using Document = DocumentFormat.OpenXml.Wordprocessing.Document;
using Paragraph = DocumentFormat.OpenXml.Wordprocessing.Paragraph;
using Run = DocumentFormat.OpenXml.Wordprocessing.Run;
using Text = DocumentFormat.OpenXml.Wordprocessing.Text;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.RestApi;
using id.go.torlator.mhdoc.Views.Opd.Disposisi;
using id.go.torlator.mhdoc.Views.Opd.SuratKeluar;
using Syncfusion.Windows.Forms.Grid.Grouping;
using UglyToad.PdfPig;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    /// <summary>
    /// Outgoing letters of OPD 1 on a template whose route goes from the approver (who forwards)
    /// to the signer (sign_flg '1', signature at the tag #TTD_SK#), made by a staff member.
    /// </summary>
    public class SuratKeluarTests : IDisposable
    {
        /// <summary>
        /// Used both in the template's sign row and in every generated Word letter, so the signer's
        /// image has a place to land in the document.
        /// </summary>
        private const string Tag = "#TTD_SK#";
        /// <summary>
        /// Unique per instance, so repeated runs never share files; Dispose deletes it recursively
        /// with everything the controllers wrote into it.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "mhdoc-sk-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so these employees exist before the
        /// template's sign rows refer to their ids.
        /// </summary>
        private readonly int _staf = Db.AddPegawai("sk-staf", "12345");
        private readonly int _kabid = Db.AddPegawai("sk-kabid", "12345", "5");
        private readonly int _sekdis = Db.AddPegawai("sk-sekdis", "12345", "6");
        /// <summary>
        /// Set in the constructor; Dispose uses it to delete the template and its sign rows.
        /// </summary>
        private readonly int _template;

        public SuratKeluarTests()
        {
            Directory.CreateDirectory(_dir);
            // Emptied so generated numbers start from a known state; tests assert exact numbers
            // such as 0001, 0011 and 0012.
            Db.Execute("DELETE FROM nomor_surat; DELETE FROM nomor_surat_batal");
            // Both statements run in one Scalar call, so LAST_INSERT_ID returns this insert's id.
            // qr_flg '1' with a position and size is what puts the single QR image on page 1 that
            // several tests count.
            _template = Convert.ToInt32(Db.Scalar("INSERT INTO template_surat (opd_id, jenis_disposisi, nama_format, qr_flg, qr_xaxis, " +
                "qr_yaxis, qr_size) VALUES (1, '1', 'UJI SURAT KELUAR', '1', 40, 40, 80); SELECT LAST_INSERT_ID()"));
            // The approver's row has zero width and height and sign_flg '0', so only the signer's
            // row places an image. A signed PDF is therefore expected to hold two images: the QR
            // and the signature.
            Db.Execute("INSERT INTO template_surat_sign (template_id, sign_id, sign_flg, sign_tag, sign_width, sign_height) VALUES " +
                "(@t, @kabid, '0', '#PARAF#', 0, 0), (@t, @sekdis, '1', @tag, 120, 60)",
                ("@t", _template), ("@kabid", _kabid), ("@sekdis", _sekdis), ("@tag", Tag));
            // The signature store is a folder under the temp path, with one JPEG per signer named
            // by user id. Signing needs it, and a later test deletes it to get the missing-image
            // message.
            var sign = Path.Combine(Path.GetTempPath(), "mhdoc-api-files", "sign");
            Directory.CreateDirectory(sign);
            using (var image = new Bitmap(60, 30))
            {
                // A plain 60x30 solid image is enough, since tests only count images and never
                // read their pixels.
                using (var g = Graphics.FromImage(image)) g.Clear(Color.Blue);
                image.Save(Path.Combine(sign, _sekdis + ".jpg"), ImageFormat.Jpeg);
            }
        }

        public void Dispose()
        {
            // Child rows go first: routing steps and letter sign rows are found through subqueries
            // on surat_keluar before the letters are deleted, and template sign rows go before the
            // template. The nik pattern also catches employees made inside a test, such as
            // sk-lain.
            Db.Execute("DELETE FROM disposisi WHERE jenis_surat = 'SK' AND surat_id IN (SELECT surat_id FROM surat_keluar WHERE user_id = @u); " +
                       "DELETE FROM surat_keluar_sign WHERE surat_id IN (SELECT surat_id FROM surat_keluar WHERE user_id = @u); " +
                       "DELETE FROM surat_keluar WHERE user_id = @u; DELETE FROM template_surat_sign WHERE template_id = @t; " +
                       "DELETE FROM template_surat WHERE template_id = @t; DELETE FROM nomor_surat; DELETE FROM nomor_surat_batal; " +
                       "DELETE FROM pegawai WHERE nik LIKE 'sk-%'",
                ("@u", _staf), ("@t", _template));
            Directory.Delete(_dir, true);
        }

        /// <summary>A Word letter: the number placeholder on page 1, the signer's tag under it.</summary>
        private string Docx(string name = "surat.docx")
        {
            var file = Path.Combine(_dir, name);
            using (var doc = WordprocessingDocument.Create(file, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                // The ${NOMORSURAT} placeholder is what the save replaces with the letter number;
                // the first test asserts that number appears in page 1 of the PDF.
                doc.AddMainDocumentPart().Document = new Document(new Body(
                    new Paragraph(new Run(new Text("Nomor: ${NOMORSURAT}"))),
                    new Paragraph(new Run(new Text("Perihal: undangan rapat"))),
                    new Paragraph(new Run(new Text(Tag)))));
            }
            return file;
        }

        /// <summary>A letter the staff member made and sent to the approver; its surat_id.</summary>
        private int Surat(string nomor)
        {
            // The letter's maker is whoever is signed in; the lookup below and Dispose both select
            // letters by the staff member's user_id.
            Assert.True(Session.SignIn("sk-staf", "12345"));
            using (var form = new Form())
            {
                // A fresh work folder inside the test directory keeps each save's intermediate
                // files apart, and Dispose cleans them up.
                var controller = new SuratKeluarController { WorkFolder = Path.Combine(_dir, Guid.NewGuid().ToString("N")) };
                // Ui.Wait blocks on the returned task. The first recipient is the approver, so
                // every letter made here starts in the approver's inbox.
                Assert.True(Ui.Wait(controller.SimpanSuratKeluar("2026-03-02", nomor, "UNDANGAN " + nomor, _kabid, "MOHON DIPERIKSA",
                    _template, Docx(), form)));
            }
            // MAX picks the letter just saved, because surat_id grows with each insert.
            return Convert.ToInt32(Db.Scalar("SELECT MAX(surat_id) FROM surat_keluar WHERE user_id = @u", ("@u", _staf)));
        }

        /// <summary>
        /// MAX gives the newest step, which matters when one person is routed the same letter more
        /// than once, such as the maker getting it back after signing or rejection.
        /// </summary>
        private static int Langkah(int suratId, int penerima)
        {
            return Convert.ToInt32(Db.Scalar("SELECT MAX(disposisi_id) FROM disposisi WHERE jenis_surat = 'SK' AND surat_id = @s " +
                                             "AND penerima_id = @p", ("@s", suratId), ("@p", penerima)));
        }

        /// <summary>The file as the dialog's file picker leaves it.</summary>
        private static void Pilih(Form form, string file)
        {
            // Text and Tag both get the full path, matching what the picker leaves.
            var tautan = Ui.Field<TextBox>(form, "TextTautan");
            tautan.Text = file;
            tautan.Tag = file;
        }

        /// <summary>
        /// Returns the letter's flg as stored; tests read "P" before signing, "A" after signing and
        /// "B" after rejection.
        /// </summary>
        private static string Flg(int suratId) => (string)Db.Scalar("SELECT flg FROM surat_keluar WHERE surat_id = @s", ("@s", suratId));

        private static PdfDocument Pdf(int suratId)
        {
            // The caller owns the returned document and disposes it. The same download returns
            // null once the letter's file is gone.
            return PdfDocument.Open(Ui.Wait(new SuratRest().DownloadFileSuratKeluar(suratId)));
        }

        /// <summary>The routing step opened as the inbox opens it, after its Load has run.</summary>
        private static DisposisiSuratKeluar Buka(int disposisiId, int suratId)
        {
            // StatusSurat "P" matches the flg of a letter that is still waiting.
            var form = new DisposisiSuratKeluar { DisposisiId = disposisiId, SuratId = suratId, StatusSurat = "P" };
            form.Show();
            // Pumping for 800 ms lets Load's asynchronous queries fill the combos and buttons
            // before the test reads them.
            Ui.Pump(800);
            return form;
        }

        /// <summary>Answers the SignPassphrase dialog with the given NIK and passphrase.</summary>
        private static Thread Passphrase(string nik, string pass)
        {
            // Runs on its own thread because the test thread is inside the click that opens the
            // dialog. It polls up to 200 times at 50 ms, about ten seconds, then gives up
            // silently, so Join always returns.
            var thread = new Thread(() =>
            {
                for (var i = 0; i < 200; i++, Thread.Sleep(50))
                {
                    SignPassphrase dialog;
                    try
                    {
                        // ToArray snapshots OpenForms; enumerating it while a form opens or closes
                        // throws InvalidOperationException, which is caught and retried on the
                        // next tick.
                        dialog = Application.OpenForms.Cast<Form>().ToArray().OfType<SignPassphrase>().FirstOrDefault(f => f.Visible);
                    }
                    catch (InvalidOperationException)
                    {
                        continue;
                    }
                    if (dialog == null) continue;
                    // Invoke runs the edits and the click on the dialog's own UI thread, because
                    // WinForms controls may only be touched from the thread that owns them.
                    dialog.Invoke((Action)(() =>
                    {
                        Ui.Field<TextBox>(dialog, "TextNik").Text = nik;
                        Ui.Field<TextBox>(dialog, "TextPassphrase").Text = pass;
                        Ui.Field<IButtonControl>(dialog, "ButtonSign").PerformClick();
                    }));
                    return;
                }
            }) { IsBackground = true };
            thread.Start();
            return thread;
        }

        [Fact]
        public void Letter_from_a_docx_gets_a_generated_number_and_the_qr_and_reaches_the_approver()
        {
            Assert.True(Session.SignIn("sk-staf", "12345"));
            string nomor;
            using (new MessageBoxes())
            using (var dialog = new FormatNomorSurat())
            {
                dialog.Show();
                Ui.Pump();
                // With the counter at its start, ${N} gives the four-digit 0001, ${o} gives the
                // office's short name and ${Y} the current year, as the preview asserts.
                Ui.Field<TextBox>(dialog, "TextFormat").Text = "${N}/${o}/SK/${Y}";
                Assert.Equal("0001/DISKOMINFO/SK/" + DateTime.Now.Year, Ui.Field<Label>(dialog, "LabelPreview").Text);
                // The counter is set to 7 and the format saved before Buat, so the generated
                // number becomes 0007 rather than 0001.
                Ui.Field<NumericUpDown>(dialog, "UpDownNomor").Value = 7;
                Ui.Field<IButtonControl>(dialog, "ButtonSimpan").PerformClick();
                Ui.Field<IButtonControl>(dialog, "ButtonBuat").PerformClick();
                Ui.Pump();
                nomor = Ui.Field<TextBox>(dialog, "TextNomor").Text;
            }
            Assert.Equal("0007/DISKOMINFO/SK/" + DateTime.Now.Year, nomor);

            using (var form = new InputSuratKeluar())
            {
                form.Show();
                Ui.Pump();
                var template = Ui.Field<ComboBox>(form, "ComboTemplate");
                template.SelectedValue = _template.ToString();
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
                // private handler is called by reflection; it is what fills ComboPenerima from the
                // template's sign rows, in route order.
                form.GetType().GetMethod("ComboJenis_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { template, EventArgs.Empty });
                var penerima = Ui.Field<ComboBox>(form, "ComboPenerima");
                Assert.Equal(new[] { "Pegawai sk-kabid", "Pegawai sk-sekdis" },
                    penerima.Items.Cast<ComboBoxHelper>().Select(i => i.Description));
                penerima.SelectedValue = _kabid.ToString();
                Ui.Field<TextBox>(form, "TextNomorSurat").Text = nomor;
                Ui.Field<TextBox>(form, "TextPerihal").Text = "UNDANGAN RAPAT";
                Pilih(form, Docx());
                Ui.Field<IButtonControl>(form, "ButtonKirim").PerformClick();
                Ui.Pump();
                // IsDataSaved turns true only after the save went through, so the letter and its
                // first routing step exist from here on.
                Assert.True(form.IsDataSaved);
            }

            var id = Convert.ToInt32(Db.Scalar("SELECT surat_id FROM surat_keluar WHERE user_id = @u AND nomor_surat = @n",
                ("@u", _staf), ("@n", nomor)));
            using (var pdf = Pdf(id))
            {
                Assert.Contains(nomor, pdf.GetPage(1).Text);
                var uuid = (string)Db.Scalar("SELECT uuid_surat FROM surat_keluar WHERE surat_id = @s", ("@s", id));
                // The only image on page 1 is the QR, and it must encode the verification address
                // with this letter's uuid followed by "01".
                Assert.Equal("http://qr.example/v/dokumen?qr=" + uuid + "01", TestFiles.QrText(pdf.GetPage(1).GetImages().Single()));
            }

            // The approver is the letter's only recipient so far, so the approver's inbox holds
            // exactly this one letter.
            Assert.True(Session.SignIn("sk-kabid", "12345"));
            using (var inbox = new DataDisposisi("SK", "Disposisi Surat Keluar"))
            {
                inbox.Show();
                Ui.Pump();
                var grid = Ui.Field<GridGroupingControl>(inbox, "DataGGC");
                Assert.Equal(1, grid.RecordCount);
                grid.SelectRecord(0);
                Assert.Equal(nomor, grid.GetCurrentValue("Nomor Surat"));
            }
        }

        [Fact]
        public void Replacing_the_file_keeps_the_letters_qr()
        {
            var id = Surat("800/1/SK");
            var pdf = TestFiles.Pdf(Path.Combine(_dir, "baru.pdf"), "SURAT PENGGANTI");
            // The letter's existing uuid is handed to the form, so the replacement file is stamped
            // with the same QR.
            using (var form = new UpdateFileSuratKeluar
            {
                IdSurat = id, IdTemplate = _template, NomorSurat = "800/1/SK", Perihal = "UNDANGAN",
                UuidSurat = (string)Db.Scalar("SELECT uuid_surat FROM surat_keluar WHERE surat_id = @s", ("@s", id))
            })
            {
                form.Show();
                Ui.Pump();
                Pilih(form, pdf);
                Ui.Field<IButtonControl>(form, "ButtonKirim").PerformClick();
                Ui.Pump();
                Assert.True(form.IsDataSaved);
            }
            using (var letter = Pdf(id))
            {
                Assert.Contains("SURAT PENGGANTI", letter.GetPage(1).Text);
                // Exactly one image means the QR was stamped onto the new file once, neither lost
                // nor doubled.
                Assert.Single(letter.GetPage(1).GetImages());
            }
        }

        [Fact]
        public void Approver_forwards_the_signer_signs_and_the_maker_gets_the_approved_signed_letter()
        {
            var id = Surat("800/2/SK");
            Assert.True(Session.SignIn("sk-kabid", "12345"));
            using (var form = Buka(Langkah(id, _kabid), id))
            {
                // The approver's sign row has sign_flg '0', so the form offers forwarding only.
                Assert.False(Ui.Field<Control>(form, "ButtonSign").Visible);
                Ui.Field<ComboBox>(form, "ComboPegawai").SelectedValue = _sekdis.ToString();
                Ui.Field<IButtonControl>(form, "ButtonKirim").PerformClick();
            }

            Assert.True(Session.SignIn("sk-sekdis", "12345"));
            using (new MessageBoxes())
            using (var form = Buka(Langkah(id, _sekdis), id))
            {
                // The signer's row has sign_flg '1', so the sign button shows; the maker is chosen
                // as the next recipient.
                Assert.True(Ui.Field<Control>(form, "ButtonSign").Visible);
                Ui.Field<ComboBox>(form, "ComboPegawai").SelectedValue = _staf.ToString();
                // The answering thread starts before the click, since the dialog opens during it.
                var answer = Passphrase("sk-sekdis", "rahasia");
                Ui.Field<IButtonControl>(form, "ButtonSign").PerformClick();
                answer.Join();
                // Waits up to 100 pumps of 100 ms for the form to close itself, which happens only
                // after signing succeeded.
                for (var i = 0; i < 100 && form.Visible; i++) Ui.Pump(100);
                Assert.False(form.Visible);
            }

            Assert.Equal("A", Flg(id));
            using (var pdf = Pdf(id))
            {
                // Two images: the QR and the signer's image placed at the tag.
                Assert.Equal(2, pdf.GetPage(1).GetImages().Count());
            }
            // The maker's newest step points at the same letter, which now reads "A".
            Assert.Equal("A", Db.Scalar("SELECT k.flg FROM disposisi d JOIN surat_keluar k ON k.surat_id = d.surat_id " +
                                        "WHERE d.disposisi_id = @d", ("@d", Langkah(id, _staf))));
        }

        [Fact]
        public void Approver_rejects_a_letter_and_the_maker_gets_the_message()
        {
            var id = Surat("800/3/SK");
            Assert.True(Session.SignIn("sk-kabid", "12345"));
            // Yes answers the confirmation that rejecting asks for.
            using (new MessageBoxes(DialogResult.Yes))
            using (var form = Buka(Langkah(id, _kabid), id))
            {
                Ui.Field<TextBox>(form, "TextPesan").Text = "PERBAIKI PERIHAL";
                Ui.Field<IButtonControl>(form, "ButtonTolak").PerformClick();
                Ui.PumpUntil(() => !form.Visible);
            }
            Assert.Equal("B", Flg(id));
            // The rejection message travels on a new step addressed to the maker, while the
            // approver's own step is closed with flg "F".
            Assert.Equal("PERBAIKI PERIHAL", Db.Scalar("SELECT pesan FROM disposisi WHERE disposisi_id = @d", ("@d", Langkah(id, _staf))));
            Assert.Equal("F", Db.Scalar("SELECT flg FROM disposisi WHERE disposisi_id = @d", ("@d", Langkah(id, _kabid))));
        }

        [Fact]
        public void Deleted_letter_is_gone_and_its_number_is_reused_before_the_counter_advances()
        {
            // A number typed by hand does not move the counter, so the next generated number is
            // still the saved start of 11.
            var id = Surat("0005/DISKOMINFO/2026");
            using (var form = new Form())
            {
                var controller = new SuratKeluarController();
                Assert.True(controller.SimpanFormatNomorSurat("${N}/${o}/2026", 11, form));
                // Generating 0011 consumes it; the later fresh controller therefore yields 0012.
                Assert.Equal("0011/DISKOMINFO/2026", Ui.Wait(controller.CreateNomorSurat(form)));

                using (var list = new DataSuratKeluar())
                using (new MessageBoxes(DialogResult.Yes))
                {
                    list.Show();
                    Ui.Pump();
                    var grid = Ui.Field<GridGroupingControl>(list, "DataGGC");
                    Assert.Equal(1, grid.RecordCount);
                    grid.SelectRecord(0);
                    Ui.Field<IButtonControl>(list, "ButtonHapus").PerformClick();
                    Ui.Pump();
                    // The grid hides once the list has no letters left.
                    Assert.False(grid.Visible);
                }
                Assert.Null(Db.Scalar("SELECT surat_id FROM surat_keluar WHERE surat_id = @s", ("@s", id)));
                using (var boxes = new MessageBoxes())
                {
                    // With the letter gone the download finds no file, returns null and shows
                    // exactly one message.
                    Assert.Null(Ui.Wait(new SuratRest().DownloadFileSuratKeluar(id)));
                    Assert.Equal(new[] { "File Surat Keluar tidak ada." }, boxes.Texts);
                }

                // The deleted letter's number is offered before the counter's next value; using it
                // for a new letter takes it out of reuse.
                Assert.Equal("0005/DISKOMINFO/2026", Ui.Wait(controller.CreateNomorSurat(form)));
                Surat("0005/DISKOMINFO/2026");
                // Another window's controller numbers with the format saved before.
                Assert.Equal("0012/DISKOMINFO/2026", Ui.Wait(new SuratKeluarController().CreateNomorSurat(form)));
            }
        }

        [Fact]
        public void Wrong_nik_or_empty_passphrase_is_refused_and_the_letter_stays_unsigned()
        {
            var id = Surat("800/4/SK");
            Assert.True(Session.SignIn("sk-sekdis", "12345"));
            using (var boxes = new MessageBoxes())
            using (var form = new Form())
            {
                // A NIK that belongs to someone else and an empty passphrase are both refused with
                // the same message.
                Assert.False(Ui.Wait(new SignController().SignSuratKeluar(_sekdis, id, "sk-kabid", "rahasia", form)));
                Assert.False(Ui.Wait(new SignController().SignSuratKeluar(_sekdis, id, "sk-sekdis", "", form)));
                Assert.Equal(new[] { "Gagal tanda tangan dokumen.", "Gagal tanda tangan dokumen." }, boxes.Texts);
            }
            // Neither attempt changes the letter: flg stays "P" and page 1 holds only the QR.
            Assert.Equal("P", Flg(id));
            using (var pdf = Pdf(id))
            {
                Assert.Single(pdf.GetPage(1).GetImages());
            }
        }

        [Fact]
        public void Only_the_templates_signers_may_sign_and_a_signer_without_an_image_is_told_so()
        {
            var id = Surat("800/5/SK");
            // Made with the same third argument as the signer, then moved to OPD 2, so the two
            // differ only in office.
            var lain = Db.AddPegawai("sk-lain", "12345", "6");
            Db.Execute("UPDATE pegawai SET opd_id = 2 WHERE user_id = @u", ("@u", lain));
            var controller = new DisposisiController();
            // Signs in first because CekHakSign judges the current session user.
            bool Hak(string nik, int template)
            {
                Assert.True(Session.SignIn(nik, "12345"));
                return Ui.Wait(controller.CekHakSign(template, id));
            }

            // The approver is on the route but with sign_flg '0', so has no right to sign.
            Assert.False(Hak("sk-kabid", _template));
            Assert.True(Hak("sk-sekdis", _template));
            // By grup (jenis_disposisi '0'): a SEKRETARIS DINAS of the letter's OPD, not of another.
            var berjenjang = Convert.ToInt32(Db.Scalar("INSERT INTO template_surat (opd_id, jenis_disposisi, nama_format) " +
                "VALUES (1, '0', 'UJI BERJENJANG'); SELECT LAST_INSERT_ID()"));
            // sign_id here holds the same value passed to AddPegawai for sk-sekdis and sk-lain,
            // not a user id.
            Db.Execute("INSERT INTO template_surat_sign (template_id, sign_id, sign_tag) VALUES (@t, 6, @tag)", ("@t", berjenjang), ("@tag", Tag));
            Assert.True(Hak("sk-sekdis", berjenjang));
            Assert.False(Hak("sk-lain", berjenjang));
            // Removed at once, since Dispose only deletes the constructor's template.
            Db.Execute("DELETE FROM template_surat_sign WHERE template_id = @t; DELETE FROM template_surat WHERE template_id = @t",
                ("@t", berjenjang));

            using (var boxes = new MessageBoxes())
            using (var form = new Form())
            {
                Assert.True(Session.SignIn("sk-kabid", "12345"));
                Assert.False(Ui.Wait(new SignController().SignSuratKeluar(_kabid, id, "sk-kabid", "rahasia", form)));
                // Deleting the signer's image makes an otherwise allowed signature fail with the
                // missing-image message; the next test instance's constructor writes it again.
                File.Delete(Path.Combine(Path.GetTempPath(), "mhdoc-api-files", "sign", _sekdis + ".jpg"));
                Assert.True(Session.SignIn("sk-sekdis", "12345"));
                Assert.False(Ui.Wait(new SignController().SignSuratKeluar(_sekdis, id, "sk-sekdis", "rahasia", form)));
                Assert.Equal(new[] { "Gagal tanda tangan dokumen.",
                    "File tanda tangan digital anda belum ada. Hubungi Admin untuk upload file tanda tangan digital anda." }, boxes.Texts);
            }
            Assert.Equal("P", Flg(id));
        }
    }
}
