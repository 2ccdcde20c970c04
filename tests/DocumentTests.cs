/*
 * DocumentHelper turns Word, Excel and PDF letters into PDFs with the letter number filled in and
 * a QR image placed, and these tests check the result by reading the output with PdfPig. The
 * constructor inserts a template with a QR at 50, 60, size 120, plus a sign row that ties Tag to
 * it; Dispose removes both rows and the temp folder. xUnit builds a new instance per test, so each
 * test gets its own template id, folder and uuid. Letter and Qr do the shared checking: exactly
 * one page carries an image, at the expected position, and that image decodes to the expected
 * text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using NPOI.XSSF.UserModel;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Extensions;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    /// <summary>
    /// DocumentHelper on letters made here: the PDF it gives
    /// carries the letter number and, on the page holding the template's sign tag, a QR at the
    /// template's position (x 50, y 60 from the bottom-left, 120 points) that decodes to the link.
    /// </summary>
    public class DocumentTests : IDisposable
    {
        /// <summary>
        /// This is the number every processed letter must show in place of the ${NOMORSURAT}
        /// placeholder.
        /// </summary>
        private const string Nomor = "800/17/DISKOMINFO/2024";
        /// <summary>
        /// This is the sign tag stored for the template; the page holding this text is the one that
        /// must receive the QR.
        /// </summary>
        private const string Tag = "#TTD_KADIS#";
        /// <summary>
        /// A unique folder per instance keeps repeated or parallel runs from reading each other's
        /// output.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "mhdoc-doc-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The uuid becomes part of the QR text, so a random one proves the QR was built for this
        /// call.
        /// </summary>
        private readonly string _uuid = Guid.NewGuid().ToString("N");
        private readonly DocumentHelper _helper = new DocumentHelper();
        private readonly int _template;

        public DocumentTests()
        {
            Directory.CreateDirectory(_dir);
            // LAST_INSERT_ID in the same batch returns the new template_id; qr_flg '1' with x 50,
            // y 60 and size 120 matches the defaults of Qr.
            _template = Convert.ToInt32(Db.Scalar("INSERT INTO template_surat (opd_id, nama_format, qr_flg, qr_xaxis, " +
                "qr_yaxis, qr_size) VALUES (1, 'UJI DOKUMEN', '1', 50, 60, 120); SELECT LAST_INSERT_ID()"));
            // This sign row is what links Tag to the new template.
            Db.Execute("INSERT INTO template_surat_sign (template_id, sign_id, sign_tag) VALUES (@t, 2, @tag)",
                ("@t", _template), ("@tag", Tag));
        }

        public void Dispose()
        {
            // Sign rows are removed before the template row they point at.
            Db.Execute("DELETE FROM template_surat_sign WHERE template_id = @t", ("@t", _template));
            Db.Execute("DELETE FROM template_surat WHERE template_id = @t", ("@t", _template));
            Directory.Delete(_dir, true);
        }

        [Theory]
        [InlineData("docx")]
        [InlineData("doc")]
        public async Task Word_gets_the_number_even_across_runs_and_the_qr_on_the_tagged_page(string extension)
        {
            // The .docx is built by hand with "${NOMOR" and "SURAT}" in separate runs, so
            // replacing only within a single run would leave the placeholder behind; the page
            // break moves the tag to page 2.
            var file = Path.Combine(_dir, "surat.docx");
            using (var doc = WordprocessingDocument.Create(file, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                doc.AddMainDocumentPart().Document = new Document(new Body(
                    new Paragraph(new Run(new Text("Nomor: ${NOMOR")), new Run(new Text("SURAT}"))),
                    new Paragraph(new Run(new Break { Type = BreakValues.Page }), new Run(new Text(Tag)))));
            }
            // A .doc copy is longer than the filled .docx written over it.
            if (extension == "doc")
            {
                // For the doc case, soffice converts the file headless into the same folder, and
                // the .doc is what gets processed; soffice must be on the PATH.
                Process.Start("soffice", $"--headless --convert-to doc --outdir \"{_dir}\" \"{file}\"").WaitForExit();
                file = Path.ChangeExtension(file, "doc");
            }
            using (var pdf = await Letter(file))
            {
                Assert.Contains(Nomor, pdf.GetPage(1).Text);
                // Checking that NOMOR is gone catches a placeholder that was only partly replaced
                // across the split runs.
                Assert.DoesNotContain("NOMOR", pdf.GetPage(1).Text);
            }
        }

        [Fact]
        public async Task Xlsx_first_sheet_gets_the_number_and_the_qr_on_the_tagged_page()
        {
            var file = Path.Combine(_dir, "surat.xlsx");
            var book = new XSSFWorkbook();
            var sheet = book.CreateSheet("Surat");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("Nomor ${NOMORSURAT}");
            // The row break after row 0 pushes row 1, which holds the tag, onto page 2 of the PDF.
            sheet.SetRowBreak(0);
            sheet.CreateRow(1).CreateCell(0).SetCellValue(Tag);
            book.CreateSheet("Lain").CreateRow(0).CreateCell(0).SetCellValue("LEMBAR KEDUA");
            using (var stream = File.Create(file)) book.Write(stream);
            using (var pdf = await Letter(file))
            {
                Assert.Contains(Nomor, pdf.GetPage(1).Text);
                // Only the first sheet is converted, so no page may contain the text of the second
                // sheet.
                Assert.DoesNotContain(pdf.GetPages(), p => p.Text.Contains("LEMBAR KEDUA"));
            }
        }

        [Fact]
        public async Task Xlsx_kenpa_letter_without_template_gets_the_sp_settings_and_its_03_qr()
        {
            var file = Path.Combine(_dir, "kenpa.xlsx");
            var book = new XSSFWorkbook();
            book.CreateSheet("Kenpa").CreateRow(0).CreateCell(0).SetCellValue("Kenpa");
            using (var stream = File.Create(file)) book.Write(stream);
            // With template id 0, an empty number and type SP, the QR is expected on page 1 at x
            // 40, y 40, size 80, and its text ends in the uuid plus 03 rather than the 01 used for
            // SK letters.
            var result = await _helper.ProsesDokumen(_dir, file, "", 0, _uuid, "SP");
            // Qr returns an open document; it is disposed at once because only its checks matter
            // here.
            Qr(result, 1, "http://qr.example/v/dokumen?qr=" + _uuid + "03", 40, 40, 80).Dispose();
        }

        // The update dialog processes the letter again under its uuid when the user retries.
        [Fact]
        public async Task Pdf_gets_the_qr_on_the_tagged_page_also_when_processed_again()
        {
            (await Letter(MakePdf())).Dispose();
            (await Letter(MakePdf())).Dispose();
        }

        [Fact]
        public void Mysql_dates_keep_their_form_under_the_indonesian_and_thai_cultures()
        {
            // The thread culture is saved and restored in finally, so later tests on this thread
            // keep their formatting.
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // id-ID and th-TH format dates differently from MySQL's form, and th-TH uses the
                // Thai Buddhist calendar by default, so exact output under both proves the
                // extensions ignore the current culture.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("id-ID");
                Assert.Equal("2024-03-07 14:05:09", new DateTime(2024, 3, 7, 14, 5, 9).ToMySqlDateTime());
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("th-TH");
                Assert.Equal("2024-03-07", new DateTime(2024, 3, 7).ToMySqlDate());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public async Task Template_test_on_a_pdf_marks_it_and_puts_the_qr_on_the_given_page()
        {
            // ProsesTestDokumen takes page 2, x 50, y 60 and size 120 directly instead of from a
            // template, and it names its output with a TEST_SIGN_ prefix.
            var result = await _helper.ProsesTestDokumen(_dir, MakePdf(), 2, 50, 60, 120);
            Assert.StartsWith("TEST_SIGN_", Path.GetFileName(result));
            // Here the QR encodes the output's file name without its extension, not a link.
            using (var pdf = Qr(result, 2, Path.GetFileNameWithoutExtension(result)))
            {
                // Page 1 carries the FOR TEST ONLY mark even though the QR sits on page 2.
                Assert.Contains("FOR TEST ONLY", pdf.GetPage(1).Text);
            }
        }

        [Fact]
        public void Unknown_file_types_are_refused_with_null()
        {
            // Both a .txt file and an upper-case .PDF are refused, while the lower-case surat.pdf
            // used elsewhere is accepted, so the extension check is case-sensitive.
            Assert.Null(_helper.ProsesDokumen(_dir, "surat.txt", Nomor, _template, _uuid, "SK"));
            Assert.Null(_helper.ProsesDokumen(_dir, "surat.PDF", Nomor, _template, _uuid, "SK"));
        }

        private async Task<PdfDocument> Letter(string file)
        {
            // Output goes to a separate out folder, so the processed PDF never lands on its input;
            // SK letters get a QR on page 2, where the tag sits, whose text ends in the uuid plus
            // 01.
            var result = await _helper.ProsesDokumen(Path.Combine(_dir, "out"), file, Nomor, _template, _uuid, "SK");
            Assert.NotNull(result);
            return Qr(result, 2, "http://qr.example/v/dokumen?qr=" + _uuid + "01");
        }

        private string MakePdf()
        {
            // Page 1 holds plain text and page 2 holds the tag, so the expected QR page is 2; the
            // path is always surat.pdf, so a second call overwrites the first file.
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            builder.AddPage(UglyToad.PdfPig.Content.PageSize.A4).AddText("Surat", 12, new PdfPoint(50, 700), font);
            builder.AddPage(UglyToad.PdfPig.Content.PageSize.A4).AddText(Tag, 12, new PdfPoint(50, 300), font);
            var file = Path.Combine(_dir, "surat.pdf");
            File.WriteAllBytes(file, builder.Build());
            return file;
        }

        // The QR is written before the path is returned, so the file is read at once.
        private static PdfDocument Qr(string file, int page, string expected, int x = 50, int y = 60, int size = 120)
        {
            // Reading the bytes into memory leaves the file unlocked for the next processing run
            // and for the folder delete in Dispose.
            var pdf = PdfDocument.Open(File.ReadAllBytes(file));
            // Exactly one page may carry images and it must be the given page; a second QR added
            // by reprocessing would also break the Single on the next line.
            Assert.Equal(new[] { page }, pdf.GetPages().Where(p => p.GetImages().Any()).Select(p => p.Number));
            var image = pdf.GetPage(page).GetImages().Single();
            // Positions are PDF points measured from the bottom-left corner, allowing one point of
            // rounding either way.
            Assert.InRange(image.BoundingBox.Left, x - 1, x + 1);
            Assert.InRange(image.BoundingBox.Bottom, y - 1, y + 1);
            Assert.InRange(image.BoundingBox.Width, size - 1, size + 1);
            // TestFiles.QrText decodes the image, so the QR's content is checked as well as its
            // placement.
            Assert.Equal(expected, TestFiles.QrText(image));
            return pdf;
        }
    }
}
