// Stand-in for the Syncfusion PDF classes DocumentHelper calls: converted and loaded documents, their
// pages, page graphics, bitmaps, the standard font and brushes. Drawing and saving hand on to PDFsharp
// (top-left origin, points; fonts from a TrueType file found on disk), page text to PdfPig.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf.IO;
using Syncfusion.Pdf.Graphics;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace Syncfusion.Pdf
{
    public class PdfDocument
    {
        private readonly byte[] _bytes;
        private readonly PdfSharp.Pdf.PdfDocument _doc;
        private UglyToad.PdfPig.PdfDocument _text;

        internal PdfDocument(byte[] bytes)
        {
            _bytes = bytes;
            _doc = PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.Modify);
            Pages = Enumerable.Range(0, _doc.PageCount).Select(i => new PdfPageBase(this, _doc.Pages[i], i)).ToList();
        }

        public IList<PdfPageBase> Pages { get; }

        internal UglyToad.PdfPig.PdfDocument Text => _text ??= UglyToad.PdfPig.PdfDocument.Open(_bytes);

        public void Save(string path)
        {
            foreach (var page in Pages) page.EndDrawing();
            _doc.Save(path);
        }

        public void Close(bool completely)
        {
            foreach (var page in Pages) page.EndDrawing();
            _doc.Dispose();
            _text?.Dispose();
        }
    }

    public class PdfPageBase
    {
        private readonly PdfDocument _owner;
        private readonly PdfSharp.Pdf.PdfPage _page;
        private readonly int _index;
        private PdfGraphics _graphics;

        internal PdfPageBase(PdfDocument owner, PdfSharp.Pdf.PdfPage page, int index)
        {
            _owner = owner;
            _page = page;
            _index = index;
        }

        public PdfGraphics Graphics => _graphics ??= new PdfGraphics(XGraphics.FromPdfPage(_page, XGraphicsPdfPageOptions.Append));

        public string ExtractText()
        {
            return ContentOrderTextExtractor.GetText(_owner.Text.GetPage(_index + 1));
        }

        internal void EndDrawing()
        {
            _graphics?.X.Dispose();
            _graphics = null;
        }
    }
}

namespace Syncfusion.Pdf.Parsing
{
    public class PdfLoadedDocument : PdfDocument
    {
        public PdfLoadedDocument(string path) : base(File.ReadAllBytes(path))
        {
        }
    }
}

namespace Syncfusion.Pdf.Graphics
{
    public class PdfGraphics
    {
        internal readonly XGraphics X;

        internal PdfGraphics(XGraphics x)
        {
            X = x;
        }

        public SizeF ClientSize => new SizeF((float)X.PageSize.Width, (float)X.PageSize.Height);

        public void DrawImage(PdfImage image, float x, float y, float width, float height)
        {
            X.DrawImage(image.X, x, y, width, height);
        }

        public void DrawString(string s, PdfFont font, PdfBrush brush, PointF point)
        {
            X.DrawString(s, font.X, brush.X, point.X, point.Y, XStringFormats.TopLeft);
        }
    }

    public abstract class PdfImage
    {
        internal XImage X;
    }

    public class PdfBitmap : PdfImage
    {
        public PdfBitmap(Image image)
        {
            var png = new MemoryStream();
            image.Save(png, ImageFormat.Png);
            png.Position = 0;
            X = XImage.FromStream(png);
        }
    }

    public enum PdfFontFamily
    {
        Helvetica
    }

    public abstract class PdfFont
    {
        internal XFont X;
    }

    public class PdfStandardFont : PdfFont
    {
        public PdfStandardFont(PdfFontFamily family, float size)
        {
            FontFile.Use();
            X = new XFont(family.ToString(), size);
        }
    }

    public class PdfBrush
    {
        internal XBrush X;
    }

    public static class PdfBrushes
    {
        public static PdfBrush Red => new PdfBrush { X = XBrushes.Red };
    }

    // Every font request gets one sans-serif face: Liberation Sans (Helvetica metrics) or DejaVu Sans
    // from the Debian font packages, or Arial on Windows.
    internal sealed class FontFile : IFontResolver
    {
        private static readonly string[] Paths =
        {
            "/usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf",
            "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf",
            Environment.ExpandEnvironmentVariables(@"%WINDIR%\Fonts\arial.ttf")
        };

        internal static void Use()
        {
            lock (Paths)
            {
                if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new FontFile();
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo("sans", isBold, isItalic);
        }

        public byte[] GetFont(string faceName)
        {
            var path = Paths.FirstOrDefault(File.Exists) ?? throw new FileNotFoundException("No TrueType font found: " + string.Join(", ", Paths));
            return File.ReadAllBytes(path);
        }
    }
}
