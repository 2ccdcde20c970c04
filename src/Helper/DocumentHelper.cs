/*
 * Turns a PDF, Word or Excel file into a PDF in a work folder and, when the settings ask for it,
 * stamps a QR code onto one page. ProsesDokumen and ProsesTestDokumen pick a converter by file
 * extension after storing the work folder that every private method reads. On the production path,
 * the QR flag, position and size are first loaded from the database into instance properties. The
 * file is then converted or copied, and the PDF goes to WriteQrPdf, which asks GetQrPage for a
 * page and rewrites the file in place. The test converters take page, position and size from their
 * arguments and also stamp a red watermark on the first page.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using id.go.torlator.mhdoc.Helper;
using MySql.Data.MySqlClient;
using Syncfusion.DocIO.DLS;
using Syncfusion.DocToPDFConverter;
using Syncfusion.ExcelToPdfConverter;
using Syncfusion.OfficeChart;
using Syncfusion.OfficeChartToImageConverter;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;
using Syncfusion.XlsIO;
using FormatType = Syncfusion.DocIO.FormatType;
using PdfStandardFont = Syncfusion.Pdf.Graphics.PdfStandardFont;
using ScalingMode = Syncfusion.OfficeChart.ScalingMode;

namespace id.go.torlator.mhdoc.Helper
{
    internal partial class DocumentHelper : DbConnection
    {
        /// <summary>
        /// Set by ProsesDokumen or ProsesTestDokumen on every call. The processing methods build
        /// their output paths from it and create the folder if it is absent.
        /// </summary>
        private string _workFolder;
        /// <summary>
        /// Prefix of the text encoded in production QR codes; the document's qrText is appended to
        /// it. Test QR codes encode their test text without it.
        /// </summary>
        private const string QrUrl = "http://qr.example/v/dokumen?qr=";
        /// <summary>
        /// The settings lookups write these QR properties and WriteQrPdf reads them afterwards.
        /// QrFlg "1" turns stamping on. A failed lookup forces "0", while QrX, QrY and QrSize keep
        /// whatever values they held before.
        /// </summary>
        private string QrFlg { get; set; }
        /// <summary>
        /// Horizontal offset of the QR image from the page's left edge, passed straight to
        /// DrawImage.
        /// </summary>
        private int QrX { get; set; }
        /// <summary>
        /// Distance from the page's bottom edge to the bottom of the QR image; WriteQrPdf turns it
        /// into a top-based y.
        /// </summary>
        private int QrY { get; set; }
        /// <summary>
        /// Target width and height handed to ScaleImage.
        /// </summary>
        private int QrSize { get; set; }

        /// <summary>
        /// Entry point for real documents. The extension match is exact and case-sensitive, so
        /// ".PDF" or ".Docx" fall to the default. An unmatched extension returns null itself rather
        /// than a task, so a caller must check before awaiting.
        /// </summary>
        public Task<string> ProsesDokumen(string workFolder, string file, string nomorSurat, int idTemplate,
            string uuid, string jenisSurat)
        {
            string extension = Path.GetExtension(file);
            // Stored before dispatch because the processing methods read _workFolder instead of
            // taking it as an argument.
            _workFolder = workFolder;
            switch (extension)
            {
                case ".pdf":
                    return ProsesPdf(file, idTemplate, uuid, jenisSurat);
                case ".doc":
                case ".docx":
                    return ProsesDocToPdf(file, nomorSurat, idTemplate, uuid, jenisSurat);
                case ".xls":
                case ".xlsx":
                    return ProsesXlsToPdf(file, nomorSurat, idTemplate, uuid, jenisSurat);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same dispatch as ProsesDokumen but for trial placement: page, position and size come
        /// from the caller, nothing is read from the database, and qrPage counts from 1.
        /// </summary>
        public Task<string> ProsesTestDokumen(string workFolder, string file, int qrPage, int qrX, int qrY,
            int qrSize)
        {
            string extension = Path.GetExtension(file);
            _workFolder = workFolder;
            switch (extension)
            {
                case ".pdf":
                    return TestPdf(file, qrPage, qrX, qrY, qrSize);
                case ".doc":
                case ".docx":
                    return TestDocToPdf(file, qrPage, qrX, qrY, qrSize);
                case ".xls":
                case ".xlsx":
                    return TestXlsToPdf(file, qrPage, qrX, qrY, qrSize);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Copies a PDF unchanged into the work folder under the QR text's name and stamps it when
        /// QrFlg is "1". Errors are only written to the console and give null.
        /// </summary>
        private async Task<string> ProsesPdf(string file, int idTemplate, string uuid, string jenisSurat)
        {
            try
            {
                // Template 0 means no template: settings then come from the stored procedure keyed
                // by letter type; otherwise they come from the template row. Either call
                // overwrites the QR properties.
                var getQrSettings = idTemplate == 0
                    ? await GetQrCodeSettingsKhusus(jenisSurat, idTemplate)
                    : await GetQrCodeSettings(idTemplate);
                if (!getQrSettings) QrFlg = "0";
                // Example: uuid "abc" with jenisSurat "SH" gives "abc02.pdf". Any type other than
                // SK, SH or SP gives an empty string, so the copy is then named ".pdf".
                var qrText = jenisSurat switch
                {
                    "SK" => uuid + "01",
                    "SH" => uuid + "02",
                    "SP" => uuid + "03",
                    _ => ""
                };
                var pdfFile = Path.Combine(_workFolder, qrText + ".pdf");
                Console.WriteLine(_workFolder);
                if (!Directory.Exists(_workFolder)) Directory.CreateDirectory(_workFolder);
                // A second run with the same uuid (the update dialog's retry) overwrites the copy.
                File.Copy(file, pdfFile, true);
                // Stamping writes to the copy in the work folder, never to the source file.
                if (QrFlg == "1") await WriteQrPdf(idTemplate, qrText, pdfFile);
                return pdfFile;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        /// <summary>
        /// Fills the ${NOMORSURAT} placeholder in a Word file, converts it to a PDF and stamps the
        /// QR. Both the working copy and the PDF are named by uuid alone, without the type suffix
        /// that ProsesPdf uses.
        /// </summary>
        private async Task<string> ProsesDocToPdf(string file, string nomorSurat, int idTemplate, string uuid,
            string jenisSurat)
        {
            try
            {
                var getQrSettings = idTemplate == 0
                    ? await GetQrCodeSettingsKhusus(jenisSurat, idTemplate)
                    : await GetQrCodeSettings(idTemplate);
                if (!getQrSettings) QrFlg = "0";
                var qrText = jenisSurat switch
                {
                    "SK" => uuid + "01",
                    "SH" => uuid + "02",
                    "SP" => uuid + "03",
                    _ => ""
                };
                var extensi = Path.GetExtension(file).Replace(".", "");

                var docxFile = Path.Combine(_workFolder, uuid + "." + extensi);
                if (!Directory.Exists(_workFolder)) Directory.CreateDirectory(_workFolder);
                File.Copy(file, docxFile);


                WordDocument document;
                // The stream is read fully into the WordDocument and closed before the same path
                // is reopened with FileMode.Create, which truncates the file.
                using (var docxStream = new FileStream(docxFile, FileMode.Open, FileAccess.Read))
                {
                    document = new WordDocument(docxStream, FormatType.Automatic);
                }

                // Replaces every occurrence, matching case-sensitively and as a whole word only.
                document.Replace("${NOMORSURAT}", nomorSurat, true, true);
                
                using (var docxStream = new FileStream(docxFile, FileMode.Create, FileAccess.Write))
                {
                    // The edited text is written back to the working copy so that the reload below
                    // reads it from disk.
                    document.Save(docxStream, FormatType.Docx);
                }
                
                document.Dispose();
                // Reopened from disk with a chart converter so that charts are rendered as images
                // in the PDF.
                document = new WordDocument(docxFile)
                {
                    ChartToImageConverter = new ChartToImageConverter
                    {
                        ScalingMode = ScalingMode.Best
                    }
                };
                var pdfFile = Path.Combine(_workFolder, uuid + ".pdf");
                // The conversion works on the in-memory document; the PDF is saved under the uuid
                // name before any stamping.
                var pdfDocument = new DocToPDFConverter().ConvertToPDF(document);

                pdfDocument.Save(pdfFile);
                // Close(true) releases the PDF before WriteQrPdf loads the same file again.
                pdfDocument.Close(true);
                document.Dispose();
                if (QrFlg == "1") await WriteQrPdf(idTemplate, qrText, pdfFile);
                return pdfFile;
            }
            catch (Exception e)
            {
                DebugHelper.ErrorLog("DOCUMENTS", "PROSES DOC", nameof(DocumentHelper),
                    MethodBase.GetCurrentMethod()?.Name, e);
                return null;
            }
        }

        /// <summary>
        /// Excel counterpart of ProsesDocToPdf. Only the first worksheet has its placeholder
        /// replaced and only that worksheet is converted, so other sheets never reach the PDF.
        /// </summary>
        private async Task<string> ProsesXlsToPdf(string file, string nomorSurat, int idTemplate, string uuid,
            string jenisSurat)
        {
            try
            {
                // QR Flag
                var getQrSettings = idTemplate == 0
                    ? await GetQrCodeSettingsKhusus(jenisSurat, idTemplate)
                    : await GetQrCodeSettings(idTemplate);
                if (!getQrSettings)
                    QrFlg = "0";

                // SK, SH and SP get their suffix, as in ProsesPdf. Every other type gives an empty qrText.
                var qrText = jenisSurat switch
                {
                    "SK" => uuid + "01",
                    "SH" => uuid + "02",
                    "SP" => uuid + "03",
                    _ => ""
                };

                var extensi = Path.GetExtension(file).Replace(".", "");

                var xlsFile = Path.Combine(_workFolder, uuid + "." + extensi);
                if (!Directory.Exists(_workFolder)) Directory.CreateDirectory(_workFolder);
                File.Copy(file, xlsFile);

                // Disposing the engine at the end of the block releases the workbook, even on the
                // return inside it. Stamping runs inside the block, after the PDF has been saved
                // and closed.
                using (var excelEngine = new ExcelEngine())
                {
                    var xlsIo = excelEngine.Excel;
                    var workbook = xlsIo.Workbooks.Open(xlsFile, ExcelOpenType.Automatic);
                    var worksheet = workbook.Worksheets[0];
                    // The replacement lives only in memory; the copied spreadsheet on disk still
                    // holds the placeholder.
                    worksheet.Replace("${NOMORSURAT}", nomorSurat);
                    var pdfFile = Path.Combine(_workFolder, uuid + ".pdf");
                    var pdfDocument = new ExcelToPdfConverter(worksheet).Convert();
                    pdfDocument.Save(pdfFile);
                    pdfDocument.Close(true);
                    if (QrFlg == "1") await WriteQrPdf(idTemplate, qrText, pdfFile);
                    return pdfFile;
                }
            }
            catch (Exception e)
            {
                DebugHelper.ErrorLog("DOCUMENTS", "PROSES XLS", nameof(DocumentHelper),
                    MethodBase.GetCurrentMethod()?.Name, e);
                return null;
            }
        }

        /// <summary>
        /// Callers await this, so the PDF path they return already holds the QR. Any failure is only
        /// logged here and never reaches the caller.
        /// </summary>
        private async Task WriteQrPdf(int idTemplate, string qrText, string pdfFile)
        {
            try
            {
                // The page is looked up before this method opens the file. GetQrPage opens and
                // closes its own instance, so the two never hold the file at the same time.
                var page = await GetQrPage(idTemplate, pdfFile);
                var doc = new PdfLoadedDocument(pdfFile);

                // Encodes the fixed prefix plus qrText. XDimension sets the module size of the
                // generated bitmap before it is scaled.
                var code = new Syncfusion.Windows.Forms.Barcode.SfBarcode
                {
                    Text = QrUrl + qrText,
                    Symbology = Syncfusion.Windows.Forms.Barcode.BarcodeSymbolType.QRBarcode,
                    SymbologySettings = new Syncfusion.Windows.Forms.Barcode.QRBarcodeSetting()
                        {XDimension = 12.0}
                };
                var image = code.ToImage();
                // Only the barcode control is disposed; the image it produced is still used below.
                code.Dispose();

                var pdfPage = doc.Pages[page];
                var graphics = pdfPage.Graphics;
                var resizedImage = new ImageHelper().ScaleImage(image, QrSize, QrSize, true);
                PdfImage pdfImg = new PdfBitmap(resizedImage);
                // PDF drawing measures y from the top, so the bottom offset is converted. Example:
                // a client height of 842, a scaled image 100 high and QrY 50 give y = 842 - 100 -
                // 50 = 692.
                var pageHeight = (int) pdfPage.Graphics.ClientSize.Height;
                graphics.DrawImage(pdfImg, QrX, pageHeight - resizedImage.Height - QrY, resizedImage.Width,
                    resizedImage.Height);
                // Saved over the path it was loaded from, so callers keep the path they already
                // hold.
                doc.Save(pdfFile);
                doc.Close(true);
            }
            catch (Exception e)
            {
                DebugHelper.ErrorLog("DOCUMENTS", "QR CODE", nameof(DocumentHelper),
                    "WriteQrPdf", e, true);
            }
        }

        /// <summary>
        /// Returns a 0-based page index: the first page whose extracted text contains the
        /// template's sign_tag. No active sign row, no page containing the tag, or any error all
        /// give page 0.
        /// </summary>
        private async Task<int> GetQrPage(int idTemplate, string pdfFile)
        {
            try
            {
                using var conn = GetDbConnection();
                //Declare Query 
                var query =
                    @"SELECT sign_tag FROM template_surat_sign WHERE template_id = @p_template_id AND sign_flg = '1' LIMIT 1";
                using var cmd = new MySqlCommand(query, conn)
                    {CommandType = CommandType.Text};
                conn.Open();
                cmd.Parameters.AddWithValue("@p_template_id", idTemplate);
                using var reader = await cmd.ExecuteReaderAsync();
                await reader.ReadAsync();
                // HasRows after the first read tells whether the template has an active sign row
                // at all.
                if (!reader.HasRows)
                {
                    return 0;
                }

                var qrTag = reader.GetString(0);
                // Pages are scanned in order and the loop stops at the first match, so a tag
                // repeated on later pages still selects the earliest one.
                var loadedDocument = new PdfLoadedDocument(pdfFile);
                var loadedPages = loadedDocument.Pages;
                var page = 0;
                for (var i = 0; i < loadedPages.Count; i++)
                {
                    var text = loadedPages[i].ExtractText();
                    if (!text.Contains(qrTag)) continue;
                    page = i;
                    break;
                }

                loadedDocument.Close(true);
                return page;
            }
            catch (Exception e)
            {
                DebugHelper.ErrorLog("DOCUMENTS", "QR CODE", nameof(DocumentHelper), "GetQrPage", e);
                return 0;
            }
        }

        /// <summary>
        /// Reads flag, x, y and size for a template into the QR properties. Returns false when no
        /// row exists or any step throws, and callers then force QrFlg to "0".
        /// </summary>
        private async Task<bool> GetQrCodeSettings(int idTemplate)
        {
            var query =
                "SELECT qr_flg, qr_xaxis, qr_yaxis, qr_size FROM template_surat WHERE template_id = @p_template_id";
            using var conn = GetDbConnection();
            {
                using var cmd = new MySqlCommand(query, conn) {CommandType = CommandType.Text};
                try
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@p_template_id", idTemplate);
                    cmd.Parameters.AddWithValue("@p_opd_id", Globals.UserOpdId);
                    using var reader = await cmd.ExecuteReaderAsync();
                    await reader.ReadAsync();
                    if (!reader.HasRows)
                    {
                        return false;
                    }

                    QrFlg = reader.GetString(0);
                    // Position and size are read as 16-bit integers from columns 1 to 3.
                    QrX = reader.GetInt16(1);
                    QrY = reader.GetInt16(2);
                    QrSize = reader.GetInt16(3);
                    return true;
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("DOCUMENTS", "QR CODE", nameof(DocumentHelper),
                        MethodBase.GetCurrentMethod()?.Name, e);
                    return false;
                }
            }
        }

        /// <summary>
        /// Settings for letters without a template, taken from the sign settings procedure keyed by
        /// letter type and id. Any returned row switches stamping on, because QrFlg is set to "1"
        /// rather than read. Position and size come from columns 4 to 6.
        /// </summary>
        private async Task<bool> GetQrCodeSettingsKhusus(string jenis, int idSurat)
        {
            using var conn = GetDbConnection();
            {
                using var cmd = new MySqlCommand(@"sp_get_sign_settings", conn) {CommandType = CommandType.StoredProcedure};
                try
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@p_jenis", jenis);
                    cmd.Parameters.AddWithValue("@p_surat_id", idSurat);
                    using var reader = await cmd.ExecuteReaderAsync();
                    await reader.ReadAsync();
                    if (!reader.HasRows)
                    {
                        return false;
                    }

                    QrFlg = "1";
                    QrX = reader.GetInt16(4);
                    QrY = reader.GetInt16(5);
                    QrSize = reader.GetInt16(6);
                    return true;
                }
                catch (Exception e)
                {
                    DebugHelper.ErrorLog("DOCUMENTS", "QR CODE KENPA", nameof(DocumentHelper),
                        MethodBase.GetCurrentMethod()?.Name, e);
                    return false;
                }
            }
        }

        /// <summary>
        /// Trial render of a Word file. The QR encodes only the test text and goes on page qrPage,
        /// counted from 1. Then "FOR TEST ONLY" is drawn on the first page. The work runs
        /// synchronously and the result is wrapped in a completed task.
        /// </summary>
        private Task<string> TestDocToPdf(string file, int qrPage, int qrX, int qrY, int qrSize)
        {
            try
            {
                // The millisecond timestamp gives each trial its own copy and PDF name, so
                // repeated trials do not reuse an existing file name.
                var qrText = $"TEST_SIGN_{DateTimeOffset.Now.ToUnixTimeMilliseconds()}";
                var extensi = Path.GetExtension(file).Replace(".", "");
                var docxFile = Path.Combine(_workFolder, qrText + "." + extensi);
                if (!Directory.Exists(_workFolder)) Directory.CreateDirectory(_workFolder);
                File.Copy(file, docxFile);
                var document = new WordDocument(docxFile)
                {
                    ChartToImageConverter = new ChartToImageConverter
                    {
                        ScalingMode = ScalingMode.Best
                    }
                };
                var pdfFile = Path.Combine(_workFolder, qrText + ".pdf");
                var pdfDocument = new DocToPDFConverter().ConvertToPDF(document);
                var code = new Syncfusion.Windows.Forms.Barcode.SfBarcode
                {
                    Text = qrText,
                    Symbology = Syncfusion.Windows.Forms.Barcode.BarcodeSymbolType.QRBarcode,
                    SymbologySettings = new Syncfusion.Windows.Forms.Barcode.QRBarcodeSetting()
                        {XDimension = 12.0}
                };
                var image = code.ToImage();
                code.Dispose();

                // qrPage counts from 1. A value of 0, or one past the last page, throws, and the
                // catch then returns a task holding null.
                var pdfPage = pdfDocument.Pages[qrPage - 1];
                var graphics = pdfPage.Graphics;
                var resizedImage = new ImageHelper().ScaleImage(image, qrSize, qrSize, true);
                PdfImage pdfImg = new PdfBitmap(resizedImage);
                // Same bottom-based y as in WriteQrPdf: the page's client height minus the image
                // height minus qrY.
                var pageHeight = (int) pdfPage.Graphics.ClientSize.Height;
                graphics.DrawImage(pdfImg, qrX, pageHeight - resizedImage.Height - qrY, resizedImage.Width,
                    resizedImage.Height);
                // The watermark always goes on the first page, whatever qrPage is, in red 40-point
                // Helvetica at the top-left origin.
                PdfGraphics g = pdfDocument.Pages[0].Graphics;
                var standardFont = new PdfStandardFont(PdfFontFamily.Helvetica, 40);
                g.DrawString("FOR TEST ONLY", standardFont, PdfBrushes.Red, new PointF(0, 0));
                pdfDocument.Save(pdfFile);
                pdfDocument.Close(true);
                document.Dispose();

                return Task.FromResult(pdfFile);
            }
            catch (Exception e)
            {
                DebugHelper.ErrorLog("DOCUMENTS", "TEST DOC", nameof(DocumentHelper),
                    MethodBase.GetCurrentMethod()?.Name, e);
                return Task.FromResult((string)null);
            }
        }

        /// <summary>
        /// Excel trial render with the same steps as TestDocToPdf, applied to the first worksheet
        /// only and without placeholder replacement.
        /// </summary>
        private Task<string> TestXlsToPdf(string file, int qrPage, int qrX, int qrY, int qrSize)
        {
            try
            {
                var qrText = $"TEST_SIGN_{DateTimeOffset.Now.ToUnixTimeMilliseconds()}";
                var extensi = Path.GetExtension(file).Replace(".", "");
                var xlsFile = Path.Combine(_workFolder, qrText + "." + extensi);
                if (!Directory.Exists(_workFolder)) Directory.CreateDirectory(_workFolder);
                File.Copy(file, xlsFile);
                using (var excelEngine = new ExcelEngine())
                {
                    var xlsIo = excelEngine.Excel;
                    var workbook = xlsIo.Workbooks.Open(xlsFile, ExcelOpenType.Automatic);
                    var worksheet = workbook.Worksheets[0];
                    var pdfFile = Path.Combine(_workFolder, qrText + ".pdf");
                    var pdfDocument = new ExcelToPdfConverter(worksheet).Convert();
                    var code = new Syncfusion.Windows.Forms.Barcode.SfBarcode
                    {
                        Text = qrText,
                        Symbology = Syncfusion.Windows.Forms.Barcode.BarcodeSymbolType.QRBarcode,
                        SymbologySettings = new Syncfusion.Windows.Forms.Barcode.QRBarcodeSetting()
                            {XDimension = 12.0}
                    };
                    var image = code.ToImage();
                    code.Dispose();

                    // Counted from 1, as in TestDocToPdf; an out-of-range page ends in the catch
                    // and a null result.
                    var pdfPage = pdfDocument.Pages[qrPage - 1];
                    var graphics = pdfPage.Graphics;
                    var resizedImage = new ImageHelper().ScaleImage(image, qrSize, qrSize, true);
                    PdfImage pdfImg = new PdfBitmap(resizedImage);
                    var pageHeight = (int) pdfPage.Graphics.ClientSize.Height;
                    graphics.DrawImage(pdfImg, qrX, pageHeight - resizedImage.Height - qrY,
                        resizedImage.Width,
                        resizedImage.Height);
                    // As in the Word test, the watermark lands on the first page regardless of
                    // which page received the QR.
                    PdfGraphics g = pdfDocument.Pages[0].Graphics;
                    var standardFont = new PdfStandardFont(PdfFontFamily.Helvetica, 40);
                    g.DrawString("FOR TEST ONLY", standardFont, PdfBrushes.Red, new PointF(0, 0));
                    pdfDocument.Save(pdfFile);
                    pdfDocument.Close(true);

                    return Task.FromResult(pdfFile);
                }
            }
            catch (Exception e)
            {
                DebugHelper.ErrorLog("DOCUMENTS", "TEST XLS", nameof(DocumentHelper),
                    MethodBase.GetCurrentMethod()?.Name, e);
                return Task.FromResult((string)null);
            }
        }
    }
}
