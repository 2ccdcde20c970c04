/*
 * Checks that the grid exports of the admin's Data OPD list write only what the grid shows. Each
 * test opens the list through OpdTests.OpenList with the search text "KE" and takes its DataGGC
 * grid. It exports the grid to a file, then reads that file back: the xls with NPOI and the PDF
 * with PdfPig. Both tests check the title, the filtered rows, and a row the filter leaves out.
 */
using System.IO;
using System.Linq;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Admin;
using NPOI.HSSF.UserModel;
using Syncfusion.Windows.Forms.Grid.Grouping;
using UglyToad.PdfPig;
using Xunit;

namespace id.go.torlator.mhdoc.Tests
{
    /// <summary>
    /// The list exports write the grid as the user sees it: the shown columns and the rows left by
    /// the search box (here the Data OPD list narrowed to the kecamatan and kelurahan).
    /// </summary>
    public class ExportTests
    {
        public ExportTests()
        {
            // xUnit builds a new instance for every test, so every test starts signed in as admin;
            // a refused sign-in fails the test before the main window is made.
            Assert.True(Session.SignIn("admin", "12345"));
        }

        [Fact]
        public void Xls_export_holds_the_title_the_shown_columns_and_the_filtered_rows()
        {
            using (var main = new MainAdmin())
            {
                var grid = Ui.Field<GridGroupingControl>(OpdTests.OpenList(main, "KE"), "DataGGC");
                var path = DataGridHelper.ExportDataGridToXls(grid, "Data OPD");

                using (var file = File.OpenRead(path))
                {
                    // The layout read back is the title in row 0, the column headers in row 2, and
                    // the data from row 3 on; row 1 is not checked.
                    var sheet = new HSSFWorkbook(file).GetSheetAt(0);
                    Assert.Equal("Data OPD", sheet.GetRow(0).GetCell(0).StringCellValue);
                    Assert.Equal(new[] { "Nama OPD", "Nama Singkat", "Email", "Jenis", "Jumlah Pegawai" },
                        sheet.GetRow(2).Cells.Select(c => c.StringCellValue));
                    // The data rows are rows 3 to LastRowNum, so there are LastRowNum - 2 of them.
                    // With LastRowNum 7, for example, the range yields rows 3 to 7, five names,
                    // and that count must equal the grid's RecordCount after the search.
                    var names = Enumerable.Range(3, sheet.LastRowNum - 2).Select(r => sheet.GetRow(r).GetCell(0).StringCellValue).ToList();
                    Assert.Equal(grid.RecordCount, names.Count);
                    Assert.Contains("KECAMATAN UTARA", names);
                    Assert.DoesNotContain("DINAS KOMUNIKASI DAN INFORMATIKA", names);
                }
            }
        }

        [Fact]
        public void Pdf_export_holds_the_title_and_the_filtered_rows()
        {
            using (var main = new MainAdmin())
            {
                var grid = Ui.Field<GridGroupingControl>(OpdTests.OpenList(main, "KE"), "DataGGC");
                var path = DataGridHelper.ExportDataGridToPdf(grid, "Data OPD");

                using (var pdf = PdfDocument.Open(path))
                {
                    // The words of every page are joined with single spaces, so the title and the
                    // first column header read as the one phrase the StartsWith check expects.
                    var text = string.Join(" ", pdf.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text));
                    Assert.StartsWith("Data OPD Nama OPD", text);
                    Assert.Contains("KECAMATAN UTARA", text);
                    Assert.Contains("mekarsari@pemda.test", text);
                    // The xls test shows that the filter leaves out the DINAS KOMUNIKASI DAN
                    // INFORMATIKA row, so this word must not appear anywhere in the PDF.
                    Assert.DoesNotContain("KOMUNIKASI", text);
                }
            }
        }
    }
}
