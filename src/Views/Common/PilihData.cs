/*
 * A lookup dialog loads one of three lists into the grid on Load, lets the user narrow it by typed
 * text, and returns the chosen row. InitData hands the grid to the matching controller and keeps
 * that controller's BindingSource in _bindData, which the search box then filters. Picking by
 * button, double-click or Enter all go through PilihRecord. PilihRecord copies the current row's
 * cells into the result properties and closes the dialog with OK.
 */
using System;
using System.Text;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Views.Common
{
    /// <summary>
    /// Picks one row of a data_text / data_id list. JenisData chooses the list: "SHOW_OPD",
    /// "SHOW_PEGAWAI" (narrowed by CustomSearch, a WHERE fragment) or "SHOW_EVENTS" (all events
    /// when IsAdmin). After closing, IsSelected tells whether a row was picked, IdData and TextData
    /// what it was (for pegawai also TextNik and TextJabatan).
    /// </summary>
    public partial class PilihData : Form
    {
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// Stays null when JenisData matches no case, and then typing in the search box does
        /// nothing.
        /// </summary>
        private BindingSource _bindData;

        public string JenisData { get; set; }
        /// <summary>
        /// InitData also turns null into an empty string before passing it on.
        /// </summary>
        public string CustomSearch { get; set; } = "";
        public bool IsAdmin { get; set; }

        /// <summary>
        /// Stays false unless a row was picked. In that case the other result properties keep their
        /// defaults.
        /// </summary>
        public bool IsSelected { get; private set; }
        public int IdData { get; private set; }
        public string TextData { get; private set; }
        public string TextNik { get; private set; }
        public string TextJabatan { get; private set; }

        public PilihData()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void InitData()
        {
            // An unrecognised JenisData leaves the heading, the grid and _bindData untouched.
            switch (JenisData)
            {
                case "SHOW_OPD":
                    var opd = new OpdController();
                    LabelH1.Text = "Pilih OPD";
                    opd.PilihDataOpd(DataGGC, this);
                    _bindData = opd.BindData;
                    break;
                case "SHOW_PEGAWAI":
                    var pegawai = new PegawaiController();
                    LabelH1.Text = "Pilih Pegawai";
                    pegawai.PilihDataPegawai(DataGGC, this, CustomSearch ?? "");
                    _bindData = pegawai.BindData;
                    break;
                case "SHOW_EVENTS":
                    var events = new EventsController();
                    LabelH1.Text = "Pilih Event";
                    events.PilihDataEvents(DataGGC, this, IsAdmin);
                    _bindData = events.BindData;
                    break;
            }
        }

        private void PilihRecord()
        {
            // The grid starts hidden in the designer, and a hidden grid is treated the same as
            // having no current row.
            if (!DataGGC.Visible || DataGGC.CurrentRecordRow == null)
            {
                _notifHelper.MsgBoxWarning("Pilih salah satu data.", "");
                return;
            }
            IdData = DataGridHelper.GetCellValue<int>(DataGGC, "data_id");
            TextData = DataGridHelper.GetCellValueString(DataGGC, "data_text");
            TextNik = DataGridHelper.GetCellValueString(DataGGC, "nik");
            TextJabatan = DataGridHelper.GetCellValueString(DataGGC, "jabatan");
            // IsSelected is set only after all four values are read, so a caller that sees it true
            // finds them filled.
            IsSelected = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// LIKE wildcards and brackets are bracketed and quotes doubled, so the text matches literally.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Worked example: the input 50%'s becomes 50[%]''s, giving the filter data_text LIKE
            // '%50[%]''s%'.
            var sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        private void PilihData_Load(object sender, EventArgs e)
        {
            InitData();
            // Focus moves to the search box after loading, so typing filters the list at once.
            TextCari.Focus();
        }

        private void TextCari_TextChanged(object sender, EventArgs e)
        {
            // There is nothing to filter until a controller has bound a data source.
            if (_bindData?.DataSource == null) return;
            // The trimmed text is wrapped in wildcards on both sides, so clearing the box gives
            // LIKE '%%' and brings the list back.
            _bindData.Filter = "data_text LIKE '%" + EscapeFilterValue(TextCari.Text.Trim()) + "%'";
        }

        private void ButtonPilih_Click(object sender, EventArgs e)
        {
            PilihRecord();
        }

        private void DataGGC_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            PilihRecord();
        }

        private void DataGGC_TableControlCurrentCellKeyDown(object sender, GridTableControlKeyEventArgs e)
        {
            if (e.Inner.KeyCode != Keys.Enter) return;
            // Marking the key as handled stops the grid from also processing Enter itself.
            e.Inner.Handled = true;
            PilihRecord();
        }

        /// <summary>
        /// The one shown column takes the grid's whole width.
        /// </summary>
        private void TableModel_QueryColWidth(object sender, GridRowColSizeEventArgs e)
        {
            if (e.Index != 1) return;
            // Only column 1 is resized here; other columns keep their default widths. For example,
            // a 428-pixel client width with a 17-pixel scrollbar gives 428 - 17 - 2 = 409.
            e.Size = DataGGC.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 2;
            e.Handled = true;
        }
    }
}
