// Stand-in for the Syncfusion WinForms UI types the forms use (not served here): GridGroupingControl
// with its option objects, events and event args, GradientPanel, BrushInfo and the style enums.
// Only the members the program's forms and controllers call, written from the callers.
// GridGroupingControl wraps a read-only, full-row-select DataGridView (InnerGrid) that shows the
// DataSource (a BindingSource, a DataTable or null). Reading the current record:
//   CurrentRecordRow      the DataRowView of the current row, null when no row is current
//   GetCurrentValue(col)  that row's value of a data column (null when none, missing or DBNull)
//   SelectRecord(index)   makes a row current (as a user click would) and raises SelectedRecordsChanged
//   RecordCount           the rows shown (after any BindingSource filter)
// TableDescriptor.VisibleColumns.Remove("col") hides the column; its data stays in the row.
// After (re)binding no row is current, as after a load in the original; SelectedRecordsChanged is
// raised when a click or key on the grid, or SelectRecord, makes a different row current. Other
// changes of InnerGrid.CurrentCell are undone, so code selects rows with SelectRecord.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Drawing;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace Syncfusion.Drawing
{
    /// <summary>
    /// The grid is a flat DataGridView list with no record groups, nested tables or summaries.
    /// Syncfusion's GridGroupingControl, by contrast, groups records by the columns dropped on its
    /// group area. BrushInfo keeps a single BackColor, without the gradient and pattern styles that
    /// Syncfusion's BrushInfo carries, so every brush given to these types is a plain solid color.
    /// </summary>
    public class BrushInfo
    {
        public BrushInfo()
        {
        }

        public BrushInfo(Color color)
        {
            BackColor = color;
        }

        public Color BackColor { get; set; }
    }
}

namespace Syncfusion.Windows.Forms
{
    // Only visual settings; the values chosen make the designers' numeric casts equal the names.
    public enum ColorStyles
    {
        None = 0,
        Office2016Colorful = 10,
        Office2016White = 11
    }

    public enum GridVisualStyles
    {
        SystemTheme = 0,
        Office2016Colorful = 10,
        Office2016White = 11
    }

    public enum OfficeScrollBars
    {
        None = 0,
        Metro = 2,
        Office2016 = 3
    }

    public enum ScrollBarOffice2016ColorScheme
    {
        Colorful = 0,
        White = 1
    }
}

namespace Syncfusion.Windows.Forms.Tools
{
    // A panel that draws its own border: FixedSingle in BorderColor on BorderSides, Fixed3D with
    // Border3DStyle on BorderSides, None draws nothing.
    public class GradientPanel : Panel, ISupportInitialize
    {
        private BorderStyle _borderStyle = BorderStyle.Fixed3D;
        private Color _borderColor = Color.Black;
        private Border3DSide _borderSides = Border3DSide.All;
        private Border3DStyle _border3DStyle = Border3DStyle.Sunken;

        /// <summary>
        /// The panel fills itself only with the plain BackColor of a Panel and then draws its
        /// border. It has no BackgroundColor brush, unlike Syncfusion's GradientPanel, which fills
        /// its background from a gradient BrushInfo.
        /// </summary>
        public GradientPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            base.BorderStyle = BorderStyle.None;
        }

        public new BorderStyle BorderStyle { get => _borderStyle; set => Set(ref _borderStyle, value); }
        public Color BorderColor { get => _borderColor; set => Set(ref _borderColor, value); }
        public Border3DSide BorderSides { get => _borderSides; set => Set(ref _borderSides, value); }
        public Border3DStyle Border3DStyle { get => _border3DStyle; set => Set(ref _border3DStyle, value); }

        private void Set<T>(ref T field, T value)
        {
            field = value;
            PerformLayout();
            Invalidate();
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                int w = _borderStyle == BorderStyle.FixedSingle ? 1 : _borderStyle == BorderStyle.Fixed3D ? 2 : 0;
                r.Inflate(-w, -w);
                return r;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = ClientRectangle;
            if (_borderStyle == BorderStyle.Fixed3D)
            {
                ControlPaint.DrawBorder3D(e.Graphics, r, _border3DStyle, _borderSides);
            }
            else if (_borderStyle == BorderStyle.FixedSingle)
            {
                using (var pen = new Pen(_borderColor))
                {
                    int right = r.Right - 1, bottom = r.Bottom - 1;
                    if ((_borderSides & Border3DSide.Top) != 0) e.Graphics.DrawLine(pen, r.Left, r.Top, right, r.Top);
                    if ((_borderSides & Border3DSide.Bottom) != 0) e.Graphics.DrawLine(pen, r.Left, bottom, right, bottom);
                    if ((_borderSides & Border3DSide.Left) != 0) e.Graphics.DrawLine(pen, r.Left, r.Top, r.Left, bottom);
                    if ((_borderSides & Border3DSide.Right) != 0) e.Graphics.DrawLine(pen, right, r.Top, right, bottom);
                }
            }
        }
    }
}

namespace Syncfusion.Grouping
{
    public class SelectedRecordsChangedEventArgs : EventArgs
    {
        public SelectedRecordsChangedEventArgs(DataRowView record)
        {
            Record = record;
        }

        public DataRowView Record { get; }
    }

    public delegate void SelectedRecordsChangedEventHandler(object sender, SelectedRecordsChangedEventArgs e);
}

namespace Syncfusion.Windows.Forms.Grid
{
    public enum GridShowCurrentCellBorder
    {
        AlwaysVisible = 0,
        HideAlways = 1,
        GrayWhenLostFocus = 4
    }

    public class GridRowColSizeEventArgs : EventArgs
    {
        public GridRowColSizeEventArgs(int index, int size)
        {
            Index = index;
            Size = size;
        }

        public int Index { get; }
        public int Size { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void GridRowColSizeEventHandler(object sender, GridRowColSizeEventArgs e);

    public class GridCurrentCellActivatingEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Setting Cancel, RowIndex or ColIndex here changes nothing, because the mouse-down
        /// handler that raises this never reads them back, so the clicked cell still becomes
        /// current. In Syncfusion, setting Cancel keeps the cell from becoming current.
        /// </summary>
        public GridCurrentCellActivatingEventArgs(int rowIndex, int colIndex)
        {
            RowIndex = rowIndex;
            ColIndex = colIndex;
        }

        public int RowIndex { get; set; }
        public int ColIndex { get; set; }
    }

    public class GridCellClickEventArgs : EventArgs
    {
        public GridCellClickEventArgs(int rowIndex, int colIndex)
        {
            RowIndex = rowIndex;
            ColIndex = colIndex;
        }

        public int RowIndex { get; }
        public int ColIndex { get; }
    }
}

namespace Syncfusion.Windows.Forms.Grid.Grouping
{
    public class GridTableControlKeyEventArgs : EventArgs
    {
        public GridTableControlKeyEventArgs(KeyEventArgs inner)
        {
            Inner = inner;
        }

        public KeyEventArgs Inner { get; }
    }

    public class GridTableControlCurrentCellActivatingEventArgs : EventArgs
    {
        public GridTableControlCurrentCellActivatingEventArgs(GridCurrentCellActivatingEventArgs inner)
        {
            Inner = inner;
        }

        public GridCurrentCellActivatingEventArgs Inner { get; }
    }

    public class GridTableControlCellClickEventArgs : EventArgs
    {
        public GridTableControlCellClickEventArgs(GridCellClickEventArgs inner)
        {
            Inner = inner;
        }

        public GridCellClickEventArgs Inner { get; }
    }

    public delegate void GridTableControlKeyEventHandler(object sender, GridTableControlKeyEventArgs e);

    public delegate void GridTableControlCurrentCellActivatingEventHandler(object sender, GridTableControlCurrentCellActivatingEventArgs e);

    public delegate void GridTableControlCellClickEventHandler(object sender, GridTableControlCellClickEventArgs e);

    // Base of the option objects: every change is pushed to the inner grid.
    public abstract class GridOptionsBase
    {
        internal GridGroupingControl Owner;

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            Owner?.ApplyOptions();
        }
    }

    public class GridTableOptions : GridOptionsBase
    {
        private Color _selectionBackColor = Color.Empty;
        private Color _selectionTextColor = Color.Empty;
        public Color SelectionBackColor { get => _selectionBackColor; set => Set(ref _selectionBackColor, value); }
        public Color SelectionTextColor { get => _selectionTextColor; set => Set(ref _selectionTextColor, value); }
    }

    public class GridTableDescriptorOptions : GridOptionsBase
    {
        private int _captionRowHeight = 28;
        private int _columnHeaderRowHeight = 28;
        private int _recordRowHeight = 24;
        public int CaptionRowHeight { get => _captionRowHeight; set => Set(ref _captionRowHeight, value); }
        public int ColumnHeaderRowHeight { get => _columnHeaderRowHeight; set => Set(ref _columnHeaderRowHeight, value); }
        public int RecordRowHeight { get => _recordRowHeight; set => Set(ref _recordRowHeight, value); }
    }

    public class GridTopLevelGroupOptions : GridOptionsBase
    {
        private bool _showColumnHeaders = true;
        public bool ShowColumnHeaders { get => _showColumnHeaders; set => Set(ref _showColumnHeaders, value); }
    }

    public class GridGroupDropArea : GridOptionsBase
    {
        private string _dragColumnHeaderText = "";
        public string DragColumnHeaderText { get => _dragColumnHeaderText; set => Set(ref _dragColumnHeaderText, value); }
    }

    public class GridStyleInfo : GridOptionsBase
    {
        private BrushInfo _interior;
        public BrushInfo Interior { get => _interior; set => Set(ref _interior, value); }
    }

    public class GridAppearance
    {
        public GridStyleInfo ColumnHeaderCell { get; } = new GridStyleInfo();
    }

    // The names of the columns shown, in display order. Remove(name) hides a data column (the
    // value stays readable through the record); Add(name) shows it again. Names are matched
    // without regard to case and are kept while the same DataSource object stays bound.
    public class GridVisibleColumnDescriptorCollection : IEnumerable<string>
    {
        internal readonly HashSet<string> Hidden = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        internal GridGroupingControl Owner;

        public int Count => this.Count<string>();

        public bool Contains(string name) => this.Any(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));

        public bool Remove(string name)
        {
            bool wasVisible = Contains(name);
            Hidden.Add(name);
            Owner?.ApplyColumns();
            return wasVisible;
        }

        public void Add(string name)
        {
            Hidden.Remove(name);
            Owner?.ApplyColumns();
        }

        public IEnumerator<string> GetEnumerator()
        {
            var columns = Owner?.VisibleGridColumns() ?? new List<DataGridViewColumn>();
            return columns.Select(GridGroupingControl.ColumnName).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GridTableDescriptor : GridOptionsBase
    {
        private bool _allowNew;
        public bool AllowNew { get => _allowNew; set => Set(ref _allowNew, value); }
        public GridTableDescriptorOptions TableOptions { get; } = new GridTableDescriptorOptions();
        public GridVisibleColumnDescriptorCollection VisibleColumns { get; } = new GridVisibleColumnDescriptorCollection();
    }

    public class GridColsInfo
    {
        /// <summary>
        /// The count is stored only and no column is frozen, whereas in Syncfusion it keeps that
        /// many leading columns fixed while the grid scrolls sideways.
        /// </summary>
        public int FrozenCount { get; set; }
    }

    // Column index 0 is the row header (0 wide when hidden); 1..ColCount are the shown columns.
    public class GridColWidthsCollection
    {
        internal GridGroupingControl Owner;

        public int this[int index]
        {
            get
            {
                if (Owner == null) return 0;
                var grid = Owner.InnerGrid;
                if (index <= 0) return grid.RowHeadersVisible ? grid.RowHeadersWidth : 0;
                var columns = Owner.VisibleGridColumns();
                return index <= columns.Count ? columns[index - 1].Width : 0;
            }
        }

        public int GetTotal(int from, int to)
        {
            int total = 0;
            for (int i = Math.Max(0, from); i <= to; i++)
            {
                total += this[i];
            }
            return total;
        }
    }

    public class GridTableModel
    {
        internal GridGroupingControl Owner;

        public GridColsInfo Cols { get; } = new GridColsInfo();
        /// <summary>
        /// The widths can only be read here. In Syncfusion, ColWidths[index] can also be assigned
        /// to resize a column, so width changes here go through QueryColWidth instead.
        /// </summary>
        public GridColWidthsCollection ColWidths { get; } = new GridColWidthsCollection();
        public int ColCount => Owner?.VisibleGridColumns().Count ?? 0;

        // Raised for each shown column (Index 1..ColCount) when the data is bound or the grid is
        // resized; Handled makes the column take Size.
        public event GridRowColSizeEventHandler QueryColWidth;

        internal bool HasQueryColWidth => QueryColWidth != null;

        internal void OnQueryColWidth(GridRowColSizeEventArgs e) => QueryColWidth?.Invoke(this, e);
    }

    public class GridGroupingControl : Control, ISupportInitialize
    {
        private readonly DataGridView _grid;
        private readonly Label _dropArea;
        private object _dataSource;
        private DataRow _lastRow;
        private int _quiet;
        private bool _checkPending;
        private bool _inputSeen;
        private bool _sizing;
        private bool _showGroupDropArea;

        public GridGroupingControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                EditMode = DataGridViewEditMode.EditProgrammatically,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                AutoGenerateColumns = true,
                BorderStyle = BorderStyle.None,
                BackgroundColor = SystemColors.Window,
                StandardTab = true,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing
            };
            _dropArea = new Label
            {
                Dock = DockStyle.Top,
                Height = 30,
                TextAlign = ContentAlignment.MiddleLeft,
                Padding = new Padding(6, 0, 0, 0),
                BackColor = SystemColors.Control,
                ForeColor = Color.DimGray,
                Visible = false
            };
            Controls.Add(_grid);
            Controls.Add(_dropArea);
            TableOptions.Owner = this;
            TableDescriptor.Owner = this;
            TableDescriptor.TableOptions.Owner = this;
            TableDescriptor.VisibleColumns.Owner = this;
            TopLevelGroupOptions.Owner = this;
            GridGroupDropArea.Owner = this;
            Appearance.ColumnHeaderCell.Owner = this;
            TableModel.Owner = this;
            TableModel.ColWidths.Owner = this;

            _grid.ColumnAdded += (s, e) => ApplyColumn(e.Column);
            _grid.DataBindingComplete += OnBindingComplete;
            _grid.Sorted += (s, e) => MakeCurrent(FindRow(_lastRow));
            _grid.CurrentCellChanged += (s, e) => QueueCheck();
            _grid.SizeChanged += (s, e) => ApplyColumnWidths();
            _grid.MouseDown += (s, e) => _inputSeen = true;
            _grid.KeyDown += (s, e) =>
            {
                _inputSeen = true;
                TableControlCurrentCellKeyDown?.Invoke(this, new GridTableControlKeyEventArgs(e));
            };
            _grid.CellMouseDown += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var inner = new GridCurrentCellActivatingEventArgs(e.RowIndex, e.ColumnIndex);
                TableControlCurrentCellActivating?.Invoke(this, new GridTableControlCurrentCellActivatingEventArgs(inner));
            };
            _grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                var inner = new GridCellClickEventArgs(e.RowIndex, e.ColumnIndex);
                TableControlCellDoubleClick?.Invoke(this, new GridTableControlCellClickEventArgs(inner));
            };
            ApplyOptions();
        }

        public event SelectedRecordsChangedEventHandler SelectedRecordsChanged;
        public event GridTableControlKeyEventHandler TableControlCurrentCellKeyDown;
        public event GridTableControlCurrentCellActivatingEventHandler TableControlCurrentCellActivating;
        public event GridTableControlCellClickEventHandler TableControlCellDoubleClick;

        public DataGridView InnerGrid => _grid;
        public GridTableOptions TableOptions { get; } = new GridTableOptions();
        public GridTableDescriptor TableDescriptor { get; } = new GridTableDescriptor();
        public GridTopLevelGroupOptions TopLevelGroupOptions { get; } = new GridTopLevelGroupOptions();
        public GridGroupDropArea GridGroupDropArea { get; } = new GridGroupDropArea();
        public GridAppearance Appearance { get; } = new GridAppearance();
        public GridTableModel TableModel { get; } = new GridTableModel();
        /// <summary>
        /// This and the style, scroll-bar, theme and current-cell-border settings below are only
        /// stored and nothing reads them, so the grid keeps the plain DataGridView look. Syncfusion
        /// applies them to the selection color, the theme, the scroll bars and the current-cell
        /// border.
        /// </summary>
        public Color AlphaBlendSelectionColor { get; set; }
        public ColorStyles ColorStyles { get; set; }
        public OfficeScrollBars GridOfficeScrollBars { get; set; }
        public GridVisualStyles GridVisualStyles { get; set; }
        public ScrollBarOffice2016ColorScheme Office2016ScrollBarsColorScheme { get; set; }
        public GridShowCurrentCellBorder ShowCurrentCellBorderBehavior { get; set; }
        public bool UseRightToLeftCompatibleTextBox { get; set; }
        public string VersionInfo { get; set; }

        public BorderStyle BorderStyle
        {
            get => _grid.BorderStyle;
            set => _grid.BorderStyle = value;
        }

        // Shows GridGroupDropArea.DragColumnHeaderText in a strip above the grid.
        public bool ShowGroupDropArea
        {
            // The strip is only a label showing text: dropping a column header on it groups
            // nothing, unlike Syncfusion, where dragging a header onto the group drop area groups
            // the records by that column.
            get => _showGroupDropArea;
            set
            {
                _showGroupDropArea = value;
                ApplyOptions();
            }
        }

        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (!ReferenceEquals(value, _dataSource)) TableDescriptor.VisibleColumns.Hidden.Clear();
                _dataSource = value;
                _quiet++;
                try
                {
                    if (ReferenceEquals(_grid.DataSource, value)) _grid.DataSource = null;
                    _grid.DataSource = value;
                }
                finally
                {
                    _quiet--;
                }
                ClearCurrent();
                ApplyColumns();
            }
        }

        public int RecordCount => _grid.Rows.Count;

        // The current row of the data (null when none). With a DataTable or a BindingSource over one
        // this is the row's DataRowView; its DataRow keeps the hidden columns too.
        public DataRowView CurrentRecordRow
        {
            get
            {
                var row = _grid.CurrentRow;
                if (row == null && _grid.SelectedRows.Count > 0) row = _grid.SelectedRows[0];
                return row?.DataBoundItem as DataRowView;
            }
        }

        public object GetCurrentValue(string columnName)
        {
            var record = CurrentRecordRow;
            if (record == null || record.DataView?.Table == null || !record.DataView.Table.Columns.Contains(columnName)) return null;
            var value = record[columnName];
            return value == DBNull.Value ? null : value;
        }

        // Makes the row at index (in display order) current and selected, as a click would, and
        // raises SelectedRecordsChanged when the record differs from the last one. Needs the grid on
        // a form (a DataGridView only fills its rows with a BindingContext).
        public bool SelectRecord(int index)
        {
            if (index < 0 || index >= _grid.Rows.Count || VisibleGridColumns().Count == 0) return false;
            MakeCurrent(index);
            CheckCurrent(true);
            return true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal static string ColumnName(DataGridViewColumn c) => string.IsNullOrEmpty(c.DataPropertyName) ? c.Name : c.DataPropertyName;

        internal List<DataGridViewColumn> VisibleGridColumns()
        {
            return _grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
        }

        internal void ApplyOptions()
        {
            if (_grid == null) return;
            var style = _grid.DefaultCellStyle;
            if (!TableOptions.SelectionBackColor.IsEmpty) style.SelectionBackColor = TableOptions.SelectionBackColor;
            if (!TableOptions.SelectionTextColor.IsEmpty) style.SelectionForeColor = TableOptions.SelectionTextColor;
            _grid.AllowUserToAddRows = TableDescriptor.AllowNew && !(_dataSource is null);
            _grid.ColumnHeadersVisible = TopLevelGroupOptions.ShowColumnHeaders;
            _grid.ColumnHeadersHeight = Math.Max(4, TableDescriptor.TableOptions.ColumnHeaderRowHeight);
            _grid.RowTemplate.Height = Math.Max(4, TableDescriptor.TableOptions.RecordRowHeight);
            var interior = Appearance.ColumnHeaderCell.Interior;
            if (interior != null)
            {
                _grid.EnableHeadersVisualStyles = false;
                _grid.ColumnHeadersDefaultCellStyle.BackColor = interior.BackColor;
            }
            _dropArea.Text = GridGroupDropArea.DragColumnHeaderText;
            _dropArea.Height = Math.Max(20, TableDescriptor.TableOptions.CaptionRowHeight);
            _dropArea.Visible = _showGroupDropArea;
        }

        internal void ApplyColumns()
        {
            foreach (DataGridViewColumn c in _grid.Columns)
            {
                ApplyColumn(c);
            }
            ApplyColumnWidths();
        }

        private void ApplyColumn(DataGridViewColumn c)
        {
            bool visible = !TableDescriptor.VisibleColumns.Hidden.Contains(ColumnName(c));
            if (c.Visible == visible) return;
            _quiet++;
            try
            {
                if (!visible && _grid.CurrentCell != null && _grid.CurrentCell.ColumnIndex == c.Index)
                {
                    var other = VisibleGridColumns().FirstOrDefault(o => o != c);
                    var row = _grid.CurrentCell.RowIndex;
                    _grid.CurrentCell = other == null ? null : _grid.Rows[row].Cells[other.Index];
                }
                c.Visible = visible;
            }
            finally
            {
                _quiet--;
            }
        }

        private void ApplyColumnWidths()
        {
            if (_sizing || !TableModel.HasQueryColWidth) return;
            _sizing = true;
            try
            {
                var columns = VisibleGridColumns();
                for (int i = 1; i <= columns.Count; i++)
                {
                    var c = columns[i - 1];
                    var e = new GridRowColSizeEventArgs(i, c.Width);
                    TableModel.OnQueryColWidth(e);
                    if (e.Handled && c.InheritedAutoSizeMode == DataGridViewAutoSizeColumnMode.None)
                    {
                        c.Width = Math.Max(c.MinimumWidth, e.Size);
                    }
                }
            }
            finally
            {
                _sizing = false;
            }
        }

        private void OnBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ApplyColumns();
            if (e.ListChangedType != ListChangedType.Reset) return;
            // A reload (new rows) leaves no row current; a re-sort keeps the current record.
            int index = FindRow(_lastRow);
            if (index < 0) ClearCurrent();
            else MakeCurrent(index);
        }

        private int FindRow(DataRow row)
        {
            for (int i = 0; row != null && i < _grid.Rows.Count; i++)
            {
                if ((_grid.Rows[i].DataBoundItem as DataRowView)?.Row == row) return i;
            }
            return -1;
        }

        private void MakeCurrent(int index)
        {
            var column = VisibleGridColumns().FirstOrDefault();
            if (index < 0 || column == null) return;
            _quiet++;
            try
            {
                _grid.CurrentCell = _grid.Rows[index].Cells[column.Index];
                _grid.Rows[index].Selected = true;
            }
            finally
            {
                _quiet--;
            }
        }

        private void ClearCurrent()
        {
            _quiet++;
            try
            {
                _grid.ClearSelection();
                _grid.CurrentCell = null;
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                _quiet--;
            }
            _lastRow = null;
        }

        // Current-cell changes are checked after the message that caused them. A change that came
        // from a click or a key on the grid raises SelectedRecordsChanged; one the grid made by itself
        // (binding, showing, taking focus) is undone, so no record is current until the user picks one.
        private void QueueCheck()
        {
            if (_quiet > 0 || _checkPending || !IsHandleCreated) return;
            _checkPending = true;
            BeginInvoke((Action)(() => CheckCurrent(false)));
        }

        private void CheckCurrent(bool selectedByCode)
        {
            bool byUser = selectedByCode || _inputSeen;
            _checkPending = _inputSeen = false;
            var record = CurrentRecordRow;
            if (ReferenceEquals(record?.Row, _lastRow)) return;
            if (!byUser || record == null)
            {
                var last = _lastRow;
                if (FindRow(last) < 0) ClearCurrent();
                else MakeCurrent(FindRow(last));
                return;
            }
            _lastRow = record.Row;
            SelectedRecordsChanged?.Invoke(this, new SelectedRecordsChangedEventArgs(record));
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (BackColor.A == 255) _grid.BackgroundColor = BackColor;
        }
    }
}
