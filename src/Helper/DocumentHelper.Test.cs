// The other half of DocumentHelper: the template screen's test run on a PDF template, done like
// TestDocToPdf without the conversion (hands on to the Syncfusion.Pdf stand-in in stubs/DocStubs).
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;
using Syncfusion.Windows.Forms.Barcode;

namespace id.go.torlator.mhdoc.Helper
{
    internal partial class DocumentHelper
    {
        // The copy TEST_SIGN_<ms>.pdf gets the QR of its own name on the 1-based qrPage and the
        // "FOR TEST ONLY" banner at the top-left of the first page.
        private Task<string> TestPdf(string file, int qrPage, int qrX, int qrY, int qrSize)
        {
            try
            {
                var qrText = $"TEST_SIGN_{DateTimeOffset.Now.ToUnixTimeMilliseconds()}";
                var pdfFile = Path.Combine(_workFolder, qrText + ".pdf");
                if (!Directory.Exists(_workFolder)) Directory.CreateDirectory(_workFolder);
                File.Copy(file, pdfFile);
                var pdfDocument = new PdfLoadedDocument(pdfFile);
                var code = new SfBarcode
                {
                    Text = qrText,
                    Symbology = BarcodeSymbolType.QRBarcode,
                    SymbologySettings = new QRBarcodeSetting { XDimension = 12.0 }
                };
                var image = code.ToImage();
                code.Dispose();

                var graphics = pdfDocument.Pages[qrPage - 1].Graphics;
                var resizedImage = new ImageHelper().ScaleImage(image, qrSize, qrSize, true);
                var pageHeight = (int)graphics.ClientSize.Height;
                graphics.DrawImage(new PdfBitmap(resizedImage), qrX, pageHeight - resizedImage.Height - qrY,
                    resizedImage.Width, resizedImage.Height);
                pdfDocument.Pages[0].Graphics.DrawString("FOR TEST ONLY", new PdfStandardFont(PdfFontFamily.Helvetica, 40),
                    PdfBrushes.Red, new PointF(0, 0));
                pdfDocument.Save(pdfFile);
                pdfDocument.Close(true);
                return Task.FromResult(pdfFile);
            }
            catch (Exception e)
            {
                DebugHelper.ErrorLog("DOCUMENTS", "TEST PDF", nameof(DocumentHelper),
                    MethodBase.GetCurrentMethod()?.Name, e);
                return Task.FromResult((string)null);
            }
        }
    }
}
