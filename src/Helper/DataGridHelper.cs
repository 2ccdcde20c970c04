using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.Util;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Helper
{
    /// <summary>
    /// Common look of the list grids and reading of the current record.
    /// </summary>
    public static class DataGridHelper
    {
        /// <summary>
        /// Main list screens: column headers, grouping area (unless groupArea is false) and the row
        /// sizes; dropAreaText, when given, replaces the text of the grouping area.
        /// </summary>
        public static void FormatTable(GridGroupingControl grid, bool groupArea = true, string dropAreaText = null)
        {
            Format(grid, groupArea);
            if (dropAreaText != null) grid.GridGroupDropArea.DragColumnHeaderText = dropAreaText;
        }

        /// <summary>Letter inboxes: as FormatTable.</summary>
        public static void FormatTableSurat(GridGroupingControl grid)
        {
            Format(grid, true);
        }

        /// <summary>Picker dialogs: no grouping area.</summary>
        public static void FormatPilih(GridGroupingControl grid)
        {
            Format(grid, false);
        }

        /// <summary>Attachment lists: no grouping area.</summary>
        public static void FormatLampiran(GridGroupingControl grid)
        {
            Format(grid, false);
        }

        /// <summary>
        /// The named column of the current record converted to T; default(T) when no record is
        /// current or the value is empty.
        /// </summary>
        public static T GetCellValue<T>(GridGroupingControl grid, string columnName)
        {
            var value = grid.GetCurrentValue(columnName);
            return value == null ? default : (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
        }

        public static string GetCellValueString(GridGroupingControl grid, string columnName)
        {
            return GetCellValue<string>(grid, columnName);
        }

        /// <summary>
        /// Writes the grid's shown columns and rows (as filtered and sorted) to an .xls in the temp
        /// folder, title on top; returns its path, or null when it failed.
        /// </summary>
        public static string ExportDataGridToXls(GridGroupingControl grid, string title)
        {
            try
            {
                var columns = grid.TableDescriptor.VisibleColumns.ToList();
                var records = GridRows(grid).ToList();
                var book = new HSSFWorkbook();
                var sheet = book.CreateSheet(WorkbookUtil.CreateSafeSheetName(title));
                var bold = book.CreateCellStyle();
                var font = book.CreateFont();
                font.IsBold = true;
                bold.SetFont(font);

                var cell = sheet.CreateRow(0).CreateCell(0);
                cell.SetCellValue(title);
                cell.CellStyle = bold;
                var header = sheet.CreateRow(2);
                for (int c = 0; c < columns.Count; c++)
                {
                    header.CreateCell(c).SetCellValue(columns[c]);
                    header.GetCell(c).CellStyle = bold;
                    var longest = records.Select(record => CellText(record[columns[c]]).Length).Append(columns[c].Length).Max();
                    sheet.SetColumnWidth(c, 256 * Math.Min(60, Math.Max(10, longest + 2)));
                }

                int r = 3;
                foreach (var record in records)
                {
                    var row = sheet.CreateRow(r++);
                    for (int c = 0; c < columns.Count; c++)
                    {
                        var value = record[columns[c]];
                        if (value is byte or short or int or long or float or double or decimal)
                            row.CreateCell(c).SetCellValue(Convert.ToDouble(value));
                        else
                            row.CreateCell(c).SetCellValue(CellText(value));
                    }
                }

                var path = ExportPath(title, ".xls");
                using (var file = File.Create(path))
                {
                    book.Write(file);
                }
                return path;
            }
            catch (Exception ex)
            {
                new NotifHelper().MsgBoxWarning("Gagal export data ke Excel.");
                DebugHelper.ErrorLog("EXPORT", "XLS", nameof(DataGridHelper), nameof(ExportDataGridToXls), ex, true);
                return null;
            }
        }

        /// <summary>
        /// Writes the grid's shown columns and rows (as filtered and sorted) as a table on landscape A4
        /// pages to a .pdf in the temp folder, title on top; returns its path, or null when it failed.
        /// </summary>
        public static string ExportDataGridToPdf(GridGroupingControl grid, string title)
        {
            const double margin = 36, rowHeight = 18;
            try
            {
                if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new PdfFontResolver();
                var columns = grid.TableDescriptor.VisibleColumns.ToArray();
                var rows = GridRows(grid).Select(record => columns.Select(c => CellText(record[c])).ToArray()).ToList();
                // Each column gets a share of the width by its longest text (at most 50 characters).
                var weights = columns.Select((c, i) => Math.Min(50, rows.Select(row => row[i].Length).Append(c.Length).Max()) + 2.0).ToArray();
                var fontTitle = new XFont("Arial", 14, XFontStyleEx.Bold);
                var fontHeader = new XFont("Arial", 9, XFontStyleEx.Bold);
                var fontRow = new XFont("Arial", 9, XFontStyleEx.Regular);

                var doc = new PdfDocument();
                doc.Info.Title = title;
                PdfPage page = null;
                XGraphics gfx = null;
                double[] widths = null;
                double y = 0;

                void DrawRow(string[] cells, XFont font, XBrush fill)
                {
                    double x = margin;
                    for (int i = 0; i < cells.Length; i++)
                    {
                        var rect = new XRect(x, y, widths[i], rowHeight);
                        if (fill != null) gfx.DrawRectangle(fill, rect);
                        gfx.DrawRectangle(XPens.Gray, rect);
                        var text = cells[i];
                        while (text.Length > 0 && gfx.MeasureString(text, font).Width > widths[i] - 6)
                        {
                            text = text.Substring(0, text.Length - 1);
                        }
                        gfx.DrawString(text, font, XBrushes.Black, new XRect(x + 3, y, widths[i] - 6, rowHeight), XStringFormats.CenterLeft);
                        x += widths[i];
                    }
                    y += rowHeight;
                }

                void NewPage()
                {
                    gfx?.Dispose();
                    page = doc.AddPage();
                    page.Size = PageSize.A4;
                    page.Orientation = PageOrientation.Landscape;
                    gfx = XGraphics.FromPdfPage(page);
                    widths = weights.Select(w => w / weights.Sum() * (page.Width.Point - 2 * margin)).ToArray();
                    y = margin;
                    if (doc.PageCount == 1)
                    {
                        gfx.DrawString(title, fontTitle, XBrushes.Black, margin, y + 14);
                        y += 28;
                    }
                    DrawRow(columns, fontHeader, XBrushes.Gainsboro);
                }

                NewPage();
                foreach (var row in rows)
                {
                    if (y + rowHeight > page.Height.Point - margin) NewPage();
                    DrawRow(row, fontRow, null);
                }
                gfx.Dispose();

                var path = ExportPath(title, ".pdf");
                doc.Save(path);
                return path;
            }
            catch (Exception ex)
            {
                new NotifHelper().MsgBoxWarning("Gagal export data ke PDF.");
                DebugHelper.ErrorLog("EXPORT", "PDF", nameof(DataGridHelper), nameof(ExportDataGridToPdf), ex, true);
                return null;
            }
        }

        /// <summary>
        /// The rows the grid shows, in its order: a BindingSource's filtered and sorted list, or a
        /// table's default view.
        /// </summary>
        private static IEnumerable<DataRowView> GridRows(GridGroupingControl grid)
        {
            var list = grid.DataSource as IList ?? (grid.DataSource as IListSource)?.GetList();
            return list?.OfType<DataRowView>() ?? Enumerable.Empty<DataRowView>();
        }

        private static string CellText(object value)
        {
            return value is DateTime date ? date.ToString("dd-MM-yyyy HH:mm") : Convert.ToString(value);
        }

        /// <summary>
        /// A new file in the temp folder named after the title, e.g. "Data OPD_20250101_093000.xls".
        /// </summary>
        private static string ExportPath(string title, string extension)
        {
            var name = string.Concat(title.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            return Path.Combine(Path.GetTempPath(), $"{name}_{DateTime.Now:yyyyMMdd_HHmmss}{extension}");
        }

        /// <summary>
        /// PDFsharp finds no fonts by itself off Windows: every family is DejaVu Sans (Debian's
        /// fonts-dejavu-core), or Arial on Windows.
        /// </summary>
        private sealed class PdfFontResolver : IFontResolver
        {
            private static readonly string[][] Files =
            {
                new[] { "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", Environment.ExpandEnvironmentVariables(@"%WINDIR%\Fonts\arial.ttf") },
                new[] { "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf", Environment.ExpandEnvironmentVariables(@"%WINDIR%\Fonts\arialbd.ttf") }
            };

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo(isBold ? "1" : "0", false, isItalic);
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(Files[int.Parse(faceName)].First(File.Exists));
            }
        }

        private static void Format(GridGroupingControl grid, bool groupArea)
        {
            grid.ShowGroupDropArea = groupArea;
            grid.TableDescriptor.AllowNew = false;
            grid.TableDescriptor.TableOptions.ColumnHeaderRowHeight = 28;
            grid.TableDescriptor.TableOptions.RecordRowHeight = 28;
            grid.TopLevelGroupOptions.ShowColumnHeaders = true;
            grid.TableOptions.SelectionBackColor = Color.FromArgb(204, 232, 255);
            grid.TableOptions.SelectionTextColor = Color.Black;
        }
    }
}
