// Stand-in for the Syncfusion Word and Excel classes DocumentHelper calls (DocIO, XlsIO, the Word and
// Excel to PDF converters, the chart option objects). Word text goes through DocumentFormat.OpenXml
// (.doc is first turned into .docx), sheets through NPOI, and the conversion to PDF through
// LibreOffice headless (soffice), whose PDF the Syncfusion.Pdf stand-in then opens with PDFsharp.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;
using Syncfusion.OfficeChart;
using Syncfusion.Pdf;
using Syncfusion.XlsIO;

namespace Syncfusion.DocIO
{
    public enum FormatType
    {
        Automatic,
        Docx
    }
}

namespace Syncfusion.OfficeChart
{
    public enum ScalingMode
    {
        Best
    }
}

namespace Syncfusion.OfficeChartToImageConverter
{
    // LibreOffice draws charts itself; the setting is kept only for the caller.
    public class ChartToImageConverter
    {
        public ScalingMode ScalingMode { get; set; }
    }
}

namespace Syncfusion.DocIO.DLS
{
    public class WordDocument : IDisposable
    {
        internal byte[] Docx;

        public WordDocument(Stream stream, FormatType type)
        {
            var bytes = new MemoryStream();
            stream.CopyTo(bytes);
            Load(bytes.ToArray());
        }

        public WordDocument(string path)
        {
            Load(File.ReadAllBytes(path));
        }

        public OfficeChartToImageConverter.ChartToImageConverter ChartToImageConverter { get; set; }

        private void Load(byte[] bytes)
        {
            // A .docx is a zip ("PK"); anything else (old binary .doc, rtf) goes through LibreOffice.
            Docx = bytes.Length > 1 && bytes[0] == 'P' && bytes[1] == 'K' ? bytes : LibreOffice.Convert(bytes, ".doc", "docx");
        }

        // Matches across the runs Word splits a paragraph's text into; the replacement goes into the
        // run where the match starts.
        public int Replace(string given, string replace, bool matchCase, bool wholeWord)
        {
            var count = 0;
            var comparison = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            using (var stream = new MemoryStream())
            {
                stream.Write(Docx, 0, Docx.Length);
                using (var doc = WordprocessingDocument.Open(stream, true))
                {
                    var main = doc.MainDocumentPart;
                    var roots = new OpenXmlElement[] { main.Document }.Concat(main.HeaderParts.Select(h => h.Header))
                        .Concat(main.FooterParts.Select(f => f.Footer));
                    foreach (var paragraph in roots.SelectMany(r => r.Descendants<Paragraph>()).ToList())
                    {
                        count += Replace(paragraph.Descendants<Text>().ToList(), given, replace, comparison, wholeWord);
                    }
                }
                Docx = stream.ToArray();
            }
            return count;
        }

        private static int Replace(List<Text> texts, string given, string replace, StringComparison comparison, bool wholeWord)
        {
            var count = 0;
            for (var from = 0; ; )
            {
                var all = string.Concat(texts.Select(t => t.Text));
                var at = from <= all.Length ? all.IndexOf(given, from, comparison) : -1;
                if (at < 0) return count;
                var end = at + given.Length;
                if (wholeWord && (at > 0 && IsWordChar(all[at - 1]) || end < all.Length && IsWordChar(all[end])))
                {
                    from = at + 1;
                    continue;
                }
                var start = 0;
                var first = true;
                foreach (var text in texts)
                {
                    var s = start;
                    start += text.Text.Length;
                    if (start <= at || s >= end) continue;
                    text.Text = text.Text.Substring(0, Math.Max(at, s) - s) + (first ? replace : "") + text.Text.Substring(Math.Min(end, start) - s);
                    text.Space = SpaceProcessingModeValues.Preserve;
                    first = false;
                }
                from = at + replace.Length;
                count++;
            }
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_';
        }

        public void Save(Stream stream, FormatType type)
        {
            stream.Write(Docx, 0, Docx.Length);
        }

        public void Dispose()
        {
        }
    }
}

namespace Syncfusion.DocToPDFConverter
{
    public class DocToPDFConverter
    {
        public PdfDocument ConvertToPDF(WordDocument document)
        {
            return new PdfDocument(LibreOffice.Convert(document.Docx, ".docx", "pdf"));
        }
    }
}

namespace Syncfusion.XlsIO
{
    public enum ExcelOpenType
    {
        Automatic
    }

    public sealed class ExcelEngine : IDisposable
    {
        public ExcelApplication Excel { get; } = new ExcelApplication();

        public void Dispose()
        {
            foreach (var book in Excel.Workbooks.Opened) book.Book.Close();
        }
    }

    public class ExcelApplication
    {
        public Workbooks Workbooks { get; } = new Workbooks();
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Opened = new List<Workbook>();

        public Workbook Open(string path, ExcelOpenType type)
        {
            using (var file = File.OpenRead(path))
            {
                var book = new Workbook(WorkbookFactory.Create(file));
                Opened.Add(book);
                return book;
            }
        }
    }

    public class Workbook
    {
        internal readonly IWorkbook Book;

        internal Workbook(IWorkbook book)
        {
            Book = book;
            Worksheets = Enumerable.Range(0, book.NumberOfSheets).Select(i => new Worksheet(this, i)).ToList();
        }

        public IList<Worksheet> Worksheets { get; }
    }

    public class Worksheet
    {
        internal readonly Workbook Workbook;
        internal readonly int Index;

        internal Worksheet(Workbook workbook, int index)
        {
            Workbook = workbook;
            Index = index;
        }

        public void Replace(string given, string replace)
        {
            foreach (IRow row in Workbook.Book.GetSheetAt(Index))
            {
                foreach (var cell in row.Cells.Where(c => c.CellType == CellType.String && c.StringCellValue.Contains(given)))
                {
                    cell.SetCellValue(cell.StringCellValue.Replace(given, replace));
                }
            }
        }
    }
}

namespace Syncfusion.ExcelToPdfConverter
{
    public class ExcelToPdfConverter
    {
        private readonly Worksheet _sheet;

        public ExcelToPdfConverter(Worksheet sheet)
        {
            _sheet = sheet;
        }

        // The workbook is copied and the copy keeps only this sheet, since LibreOffice prints them all.
        public PdfDocument Convert()
        {
            var bytes = new MemoryStream();
            _sheet.Workbook.Book.Write(bytes, true);
            var copy = WorkbookFactory.Create(new MemoryStream(bytes.ToArray()));
            for (var i = copy.NumberOfSheets - 1; i >= 0; i--)
            {
                if (i != _sheet.Index) copy.RemoveSheetAt(i);
            }
            bytes = new MemoryStream();
            copy.Write(bytes, true);
            return new PdfDocument(LibreOffice.Convert(bytes.ToArray(), copy is XSSFWorkbook ? ".xlsx" : ".xls", "pdf"));
        }
    }
}

namespace Syncfusion
{
    // Runs soffice --headless --convert-to one file at a time, with its own user profile in the temp
    // folder so a desktop LibreOffice that is open does not take the job.
    internal static class LibreOffice
    {
        private static readonly object Gate = new object();
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "mhdoc-soffice");

        internal static byte[] Convert(byte[] input, string extension, string target)
        {
            var dir = Path.Combine(Root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var file = Path.Combine(dir, "in" + extension);
                File.WriteAllBytes(file, input);
                var windows = Environment.ExpandEnvironmentVariables(@"%ProgramFiles%\LibreOffice\program\soffice.exe");
                var profile = new Uri(Path.Combine(Root, "profile")).AbsoluteUri;
                var info = new ProcessStartInfo(File.Exists(windows) ? windows : "soffice",
                    $"-env:UserInstallation={profile} --headless --norestore --convert-to {target} --outdir \"{dir}\" \"{file}\"")
                {
                    UseShellExecute = false, CreateNoWindow = true, RedirectStandardOutput = true, RedirectStandardError = true
                };
                string error;
                lock (Gate)
                {
                    using (var process = Process.Start(info))
                    {
                        var output = process.StandardOutput.ReadToEndAsync();
                        error = process.StandardError.ReadToEnd() + output.Result;
                        process.WaitForExit();
                    }
                }
                var result = Path.Combine(dir, "in." + target);
                if (!File.Exists(result)) throw new IOException("LibreOffice did not convert the file: " + error);
                return File.ReadAllBytes(result);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
