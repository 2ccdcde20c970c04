/*
 * Tests for letter templates, their sign layouts and a pegawai's signature image, driving
 * TemplateController, SignController and the WinForms dialogs against the database and the REST
 * clients. Each test gets a fresh instance: the constructor makes a temp folder, adds pegawai
 * tmpl01 in grup "6" and signs in as admin, and Dispose removes every template named "UJI FMT…",
 * the sign file, the test pegawai and the folder. Helpers build throwaway docx and jpg files, save
 * a template and read back a layout row. MessageBoxes scopes answer confirmations and collect
 * shown texts, which many tests compare in order.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.RestApi;
using id.go.torlator.mhdoc.Views.Admin;
using id.go.torlator.mhdoc.Views.Common;
using id.go.torlator.mhdoc.Views.Opd;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;
using InputImageSignSaya = id.go.torlator.mhdoc.Views.Opd.Pegawai.InputImageSign;

namespace id.go.torlator.mhdoc.Tests
{
    /// <summary>
    /// Letter templates (named UJI FMT ...), their sign layouts and the signature image of the
    /// pegawai tmpl01 (grup 6), through the controllers, dialogs, database and API stand-in.
    /// </summary>
    public class TemplateTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder, so each test's files (docx, jpg, PDFs, downloads) are separate;
        /// Dispose deletes it recursively.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "mhdoc-tmpl-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Owner form handed to every controller call; disposed at teardown.
        /// </summary>
        private readonly Form _form = new Form();
        private readonly TemplateController _controller = new TemplateController();
        /// <summary>
        /// Row id returned by Db.AddPegawai; it is used both as the pegawai id in sign layouts and
        /// as the user id of the sign file.
        /// </summary>
        private readonly int _signer;

        public TemplateTests()
        {
            Directory.CreateDirectory(_dir);
            // Grup "6" matters: a berjenjang layout stores it instead of the pegawai id, as the
            // layout test checks with "6|1|1|#2|200|60".
            _signer = Db.AddPegawai("tmpl01", "12345", "6");
            // Tests start as admin; the Tanda_Tangan_Saya test switches the session to tmpl01.
            Assert.True(Session.SignIn("admin", "12345"));
        }

        public void Dispose()
        {
            // One comma-separated list of every test template, including copies and dialog-made
            // ones whose ids no test keeps; with no match, RemoveEmptyEntries leaves the loop
            // nothing to do.
            var ids = Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(template_id) FROM template_surat WHERE nama_format LIKE 'UJI FMT%'"));
            foreach (var id in ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Ui.Wait(new TemplateRest().HapusTemplateSurat(int.Parse(id)));
            }
            // Runs even when the test uploaded no image.
            Ui.Wait(new SignRest().HapusSignFile(_signer));
            // tmpl02 exists only after the one-layout-per-template test; deleting by nik covers
            // both.
            Db.Execute("DELETE FROM pegawai WHERE nik IN ('tmpl01', 'tmpl02')");
            _form.Dispose();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// One-paragraph docx holding the given text, under a fresh GUID name so repeated calls
        /// never overwrite each other.
        /// </summary>
        private string Docx(string text)
        {
            var file = Path.Combine(_dir, Guid.NewGuid().ToString("N") + ".docx");
            using (var doc = WordprocessingDocument.Create(file, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                doc.AddMainDocumentPart().Document = new Document(new Body(new Paragraph(new Run(new Text(text)))));
            }
            return file;
        }

        /// <summary>
        /// Blank 300×120 JPEG, always at the same path, so a second call overwrites the first; the
        /// width 300 is checked after the image is shown.
        /// </summary>
        private string Jpg()
        {
            var file = Path.Combine(_dir, "ttd.jpg");
            using (var image = new Bitmap(300, 120))
            {
                image.Save(file, ImageFormat.Jpeg);
            }
            return file;
        }

        /// <summary>A template of OPD 1 with a QR, saved as the dialog saves it; its id.</summary>
        private int Simpan(string nama, string jenis = "1")
        {
            Assert.True(Ui.Wait(_controller.SimpanDataTemplateSurat(true, null, jenis, 1, nama, Docx(nama), "1", 240, 60, 50, 0,
                "0", "", 0, _form)));
            // The save returns only success, so the id is read back as the highest template_id
            // with this name; each test uses its own name.
            return Convert.ToInt32(Db.Scalar("SELECT MAX(template_id) FROM template_surat WHERE nama_format = @n", ("@n", nama)));
        }

        private Task<bool> Sign(int template, int pegawai, string tag = "#1")
        {
            // Always stored with both flags on and size 150×60, so a fresh layout reads
            // "id|1|1|tag|150|60" through Layout.
            return _controller.SimpanDataTemplateSign(true, template, pegawai, true, true, tag, 150, 60, _form);
        }

        private static byte[] Unduh(int id) => Ui.Wait(new TemplateRest().DownloadFileTemplate(id));

        /// <summary>
        /// Joins the layout columns with '|'; with no row the result is an empty string, which the
        /// layout delete test asserts.
        /// </summary>
        private static string Layout(int template) => Convert.ToString(Db.Scalar("SELECT CONCAT_WS('|', sign_id, sign_flg, " +
            "sign_visible, sign_tag, sign_width, sign_height) FROM template_surat_sign WHERE template_id = @t", ("@t", template)));

        /// <summary>
        /// Polls up to 100 times, pumping messages between checks; on timeout it just returns and
        /// the caller's assertion decides.
        /// </summary>
        private static void Until(Func<bool> done)
        {
            for (var i = 0; i < 100 && !done(); i++) Ui.Pump(100);
        }

        [Fact]
        public void New_template_is_saved_from_the_dialog_with_its_docx()
        {
            var file = Docx("surat baru");
            using (var form = new InputFormatSurat { IsAdmin = true })
            {
                form.Show();
                Ui.Pump();
                // Index 1 is what the query below finds as jenis_disposisi '1'.
                Ui.Field<ComboBox>(form, "ComboJenis").SelectedIndex = 1;
                Ui.Field<TextBox>(form, "TextNama").Text = "UJI FMT BARU";
                // Tag carries the opd id and the file path beside the visible text.
                Ui.Field<TextBox>(form, "TextOpd").Tag = 1;
                Ui.Field<TextBox>(form, "TextTautan").Text = file;
                Ui.Field<TextBox>(form, "TextTautan").Tag = file;
                Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                // Saving is asynchronous, so the flag is polled while messages pump.
                Until(() => form.IsDataSaved);
                Assert.True(form.IsDataSaved);
            }
            var id = Convert.ToInt32(Db.Scalar("SELECT template_id FROM template_surat WHERE nama_format = 'UJI FMT BARU' AND opd_id = 1 " +
                "AND jenis_disposisi = '1' AND nama_file LIKE '%.docx'"));
            // The stored file must come back byte for byte.
            Assert.Equal(File.ReadAllBytes(file), Unduh(id));
        }

        [Fact]
        public void Edit_changes_the_template_and_replaces_its_file()
        {
            var id = Simpan("UJI FMT UBAH");
            var baru = Docx("isi baru");
            // An edit passes false and the id; here jenis, QR flag, QR position, size, share flag
            // and keterangan all change, with a new docx.
            Assert.True(Ui.Wait(_controller.SimpanDataTemplateSurat(false, id, "0", 1, "UJI FMT UBAH 2", baru, "0", 10, 20, 30, 0,
                "1", "ket", 0, _form)));
            Assert.True(Ui.Wait(_controller.EditDataTemplateSurat(id, _form)));
            // Edit loads the row into controller properties; the pass gave x 10, y 20, size 30,
            // and the tuple checks x and size.
            Assert.Equal(("UJI FMT UBAH 2", "0", "0", 10, 30, "1", "ket"), (_controller.NamaFormat, _controller.JenisDisposisi,
                _controller.QrFlag, _controller.QrX, _controller.QrSize, _controller.ShareFlag, _controller.Keterangan));
            Assert.Equal(File.ReadAllBytes(baru), Unduh(id));
        }

        [Fact]
        public void Copy_goes_to_the_other_opd_with_settings_layouts_and_file_and_outlives_the_original()
        {
            var id = Simpan("UJI FMT ASAL");
            Assert.True(Ui.Wait(Sign(id, _signer)));
            // Copies into opd 3 under a new name.
            Assert.True(Ui.Wait(_controller.SalinTemplateSurat(id, 3, "UJI FMT SALINAN", _form)));
            var copy = Convert.ToInt32(Db.Scalar("SELECT template_id FROM template_surat WHERE nama_format = 'UJI FMT SALINAN' AND opd_id = 3"));
            const string settings = "SELECT CONCAT_WS('|', jenis_disposisi, nama_file, qr_flg, qr_xaxis, qr_yaxis, qr_size) FROM template_surat WHERE template_id = @t";
            // nama_file is among the compared columns, so the copy refers to the same stored file
            // name.
            Assert.Equal(Db.Scalar(settings, ("@t", id)), Db.Scalar(settings, ("@t", copy)));
            Assert.Equal(Layout(id), Layout(copy));

            // Yes answers the delete confirmation.
            using (new MessageBoxes(DialogResult.Yes))
            {
                Assert.True(Ui.Wait(_controller.HapusDataTemplateSurat(id, "UJI FMT ASAL", _form)));
            }
            // The copy's layout and file survive deleting the original.
            Assert.Equal($"{_signer}|1|1|#1|150|60", Layout(copy));
            Assert.NotNull(Unduh(copy));
        }

        [Fact]
        public void Delete_asks_first_and_takes_the_layouts_and_the_file_with_it()
        {
            var id = Simpan("UJI FMT HAPUS");
            Assert.True(Ui.Wait(Sign(id, _signer)));
            // Where the stored template file lives, so its removal can be checked.
            var file = Path.Combine(Path.GetTempPath(), "mhdoc-api-files", "template",
                (string)Db.Scalar("SELECT nama_file FROM template_surat WHERE template_id = @t", ("@t", id)));
            // Answering No makes the delete return false after exactly one prompt, and the file
            // stays.
            using (var boxes = new MessageBoxes(DialogResult.No))
            {
                Assert.False(Ui.Wait(_controller.HapusDataTemplateSurat(id, "UJI FMT HAPUS", _form)));
                Assert.Equal(new[] { "Hapus data format surat 'UJI FMT HAPUS'?" }, boxes.Texts);
            }
            Assert.True(File.Exists(file));

            using (new MessageBoxes(DialogResult.Yes))
            {
                Assert.True(Ui.Wait(_controller.HapusDataTemplateSurat(id, "UJI FMT HAPUS", _form)));
            }
            // Both the template row and its sign rows are gone; the summed COUNT comes back as a
            // long.
            Assert.Equal(0L, Db.Scalar("SELECT (SELECT COUNT(*) FROM template_surat WHERE template_id = @t) + " +
                "(SELECT COUNT(*) FROM template_surat_sign WHERE template_id = @t)", ("@t", id)));
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void Layout_keeps_the_pegawai_on_a_langsung_template_and_his_grup_on_a_berjenjang_one_through_edit_and_delete()
        {
            // Jenis "1" makes the langsung template, "0" the berjenjang one.
            var langsung = Simpan("UJI FMT LANGSUNG");
            var berjenjang = Simpan("UJI FMT BERJENJANG", "0");
            Assert.True(Ui.Wait(Sign(langsung, _signer)));
            Assert.True(Ui.Wait(Sign(berjenjang, _signer, "#2")));
            Assert.Equal($"{_signer}|1|1|#1|150|60", Layout(langsung));
            // tsign_id of the berjenjang layout, used by the edit dialog and the delete.
            var tsign = Convert.ToInt32(Db.Scalar("SELECT tsign_id FROM template_surat_sign WHERE template_id = @t", ("@t", berjenjang)));

            // The edit dialog puts the stored tag and flags back; the pegawai is picked again.
            using (var form = new FormatSignByPegawai { IdData = tsign, IsEdit = true })
            {
                form.Show();
                Ui.Pump();
                // The dialog does not restore the pegawai, so it is chosen again by text and Tag.
                Ui.Field<TextBox>(form, "TextPegawai").Text = "PEGAWAI TMPL01";
                Ui.Field<TextBox>(form, "TextPegawai").Tag = _signer;
                Ui.Field<NumericUpDown>(form, "UpDownSignW").Value = 200;
                Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                Until(() => form.IsDataSaved);
            }
            // The saved layout holds grup 6 instead of the pegawai id, the new width 200 and the
            // restored tag #2.
            Assert.Equal("6|1|1|#2|200|60", Layout(berjenjang));

            using (new MessageBoxes(DialogResult.Yes))
            {
                // Delete goes by tsign_id; "GRUP 6" is only the name shown in the prompt.
                Assert.True(Ui.Wait(_controller.HapusDataTemplateSign(tsign, "GRUP 6", _form)));
            }
            Assert.Equal("", Layout(berjenjang));
        }

        [Fact]
        public void A_grup_or_pegawai_gets_one_layout_per_template_and_an_unknown_pegawai_none()
        {
            // A second pegawai in the same grup 6.
            var other = Db.AddPegawai("tmpl02", "12345", "6");
            var berjenjang = Simpan("UJI FMT GRUP", "0");
            var langsung = Simpan("UJI FMT NAMA");
            using (var boxes = new MessageBoxes())
            {
                Assert.True(Ui.Wait(Sign(berjenjang, _signer)));
                // Refused: grup 6 already has a layout on this berjenjang template, giving the
                // "sudah ada" message.
                Assert.False(Ui.Wait(Sign(berjenjang, other)));
                Assert.True(Ui.Wait(Sign(langsung, _signer)));
                // On a langsung template each pegawai gets his own layout, so the grup-mate is
                // accepted.
                Assert.True(Ui.Wait(Sign(langsung, other)));
                // Id 0 gives the generic failure message; the two texts compared below are the
                // only ones, so successes show none.
                Assert.False(Ui.Wait(Sign(langsung, 0)));
                Assert.Equal(new[] { "Grup/Nama pegawai untuk sign sudah ada.", "Gagal simpan data format sign." }, boxes.Texts);
            }
        }

        [Fact]
        public void Test_sign_stamps_the_qr_and_the_signers_image_at_the_tag()
        {
            using (new MessageBoxes())
            {
                Assert.True(Ui.Wait(new SignController().UploadSignFile(_signer, Jpg(), _form)));
            }
            // A4 page with the text "#1" at (300, 400), the tag the signer's image is placed at.
            var builder = new PdfDocumentBuilder();
            builder.AddPage(UglyToad.PdfPig.Content.PageSize.A4)
                .AddText("#1", 12, new PdfPoint(300, 400), builder.AddStandard14Font(Standard14Font.Helvetica));
            var letter = Path.Combine(_dir, "letter.pdf");
            File.WriteAllBytes(letter, builder.Build());

            // Opening the PDF needs a desktop viewer; the signed file it saved is what counts here.
            Ui.Wait(_controller.TestSignSurat(_dir, "tmpl01", "rahasia", letter, 1, 240, 60, 50, "#1", 150, 60, _form));
            // The signed copy is the only other PDF in the folder not starting with TEST_SIGN_;
            // Single fails if there are none or several.
            var signed = Directory.GetFiles(_dir, "*.pdf").Single(f => f != letter && !Path.GetFileName(f).StartsWith("TEST_SIGN_"));
            using (var pdf = PdfDocument.Open(signed))
            {
                var boxes = pdf.GetPage(1).GetImages().Select(i => i.Bounds).ToList();
                // First image is the QR at its given place and size, second the signature at the
                // tag's position and width.
                Assert.Contains(boxes, b => Math.Abs(b.Left - 240) < 1 && Math.Abs(b.Bottom - 60) < 1 && Math.Abs(b.Width - 50) < 1);
                Assert.Contains(boxes, b => Math.Abs(b.Left - 300) < 1 && Math.Abs(b.Bottom - 400) < 2 && Math.Abs(b.Width - 150) < 1);
                Assert.Contains("FOR TEST ONLY", pdf.GetPage(1).Text);
            }
        }

        [Fact]
        public void Admin_uploads_views_and_deletes_a_staff_members_image()
        {
            var controller = new SignController();
            var jpg = Jpg();
            // Yes answers the delete prompt; the three texts must appear in this order.
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            {
                Assert.True(Ui.Wait(controller.UploadSignFile(_signer, jpg, _form)));
                // Download saves into the folder and returns its path; the bytes must equal the
                // uploaded jpg.
                Assert.Equal(File.ReadAllBytes(jpg), File.ReadAllBytes(Ui.Wait(controller.DownloadSignFile(_dir, _signer, _form))));
                Assert.True(Ui.Wait(controller.HapusSignFile(_signer, _form)));
                // After deletion the download yields null and the sign_files row is gone.
                Assert.Null(Ui.Wait(controller.DownloadSignFile(_dir, _signer, _form)));
                Assert.Equal(new[] { "File foto/gambar eSign telah disimpan.", "Hapus file foto/gambar eSign?",
                    "File foto/gambar eSign telah dihapus." }, boxes.Texts);
            }
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM sign_files WHERE user_id = @id", ("@id", _signer)));
        }

        [Fact]
        public void Tanda_Tangan_Saya_shows_the_users_own_image_and_deletes_it()
        {
            using (new MessageBoxes())
            {
                Assert.True(Ui.Wait(new SignController().UploadSignFile(_signer, Jpg(), _form)));
            }
            // Signed in as tmpl01, the menu shows this user's own image.
            Assert.True(Session.SignIn("tmpl01", "12345"));
            int shownWidth = 0, afterWidth = 0;
            using (new MessageBoxes(DialogResult.Yes))
            using (var main = new MainOpd())
            {
                main.Show();
                // The dialog is driven from a timer started before the menu click; each tick looks
                // for a visible InputImageSignSaya and returns until one appears.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    var form = Application.OpenForms.OfType<InputImageSignSaya>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    // Disposed at once so the handler runs its work only once.
                    timer.Dispose();
                    var picture = Ui.Field<PictureBox>(form, "PictureBoxSign");
                    Until(() => picture.Image != null);
                    shownWidth = picture.Image.Width;
                    Ui.Field<IButtonControl>(form, "ButtonHapus").PerformClick();
                    // After deletion the picture box falls back to another image, detected by its
                    // width changing.
                    Until(() => picture.Image.Width != shownWidth);
                    afterWidth = picture.Image.Width;
                    form.Close();
                };
                timer.Start();
                Ui.Field<ToolStripMenuItem>(main, "MenuTandaTangan").PerformClick();
            }
            Assert.Equal(300, shownWidth);
            // 300 was the uploaded jpg's width; afterwards the box shows Resources.no_image.
            Assert.Equal(Properties.Resources.no_image.Width, afterWidth);
            Assert.Null(Ui.Wait(new SignController().DownloadSignFile(_dir, _signer, _form)));
        }

        /// <summary>
        /// Each refusal must show its message and save nothing.
        /// </summary>
        [Fact]
        public void Empty_name_or_missing_file_is_refused_with_the_codes_messages()
        {
            using (var boxes = new MessageBoxes())
            {
                using (var form = new InputFormatSurat { IsAdmin = true })
                {
                    form.Show();
                    Ui.Pump();
                    // The first click on an empty form asks for the name; the second, with name
                    // and opd but no file, asks for the file.
                    Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                    Ui.Field<TextBox>(form, "TextNama").Text = "UJI FMT TANPA FILE";
                    Ui.Field<TextBox>(form, "TextOpd").Tag = 1;
                    Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                    Ui.Pump();
                }
                using (var form = new SalinFormatSurat { IdData = 1, NamaLama = "UJI" })
                {
                    form.Show();
                    Ui.Pump();
                    // The copy dialog with no new name is refused.
                    Ui.Field<IButtonControl>(form, "ButtonPilih").PerformClick();
                    Ui.Pump();
                }
                using (var form = new InputImageSignSaya { IdUser = _signer, NamaUser = "PEGAWAI TMPL01", NikUser = "tmpl01" })
                {
                    form.Show();
                    Ui.Pump();
                    // The own-image dialog with no file chosen is refused.
                    Ui.Field<IButtonControl>(form, "ButtonSimpan").PerformClick();
                    Ui.Pump();
                }
                Assert.Equal(new[] { "Isi nama format surat.", "Pilih file surat.", "Masukan nama format baru.",
                    "Pilih file foto/gambar eSign Pegawai." }, boxes.Texts);
            }
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM template_surat WHERE nama_format = 'UJI FMT TANPA FILE'"));
        }
    }
}
