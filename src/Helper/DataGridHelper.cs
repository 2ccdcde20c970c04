using System;
using System.Drawing;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Helper
{
    /// <summary>
    /// Common look of the list grids and reading of the current record.
    /// </summary>
    public static class DataGridHelper
    {
        /// <summary>Main list screens: column headers, grouping area and the row sizes.</summary>
        public static void FormatTable(GridGroupingControl grid)
        {
            Format(grid, true);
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
            return value == null ? default : (T)Convert.ChangeType(value, typeof(T));
        }

        public static string GetCellValueString(GridGroupingControl grid, string columnName)
        {
            return GetCellValue<string>(grid, columnName);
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
