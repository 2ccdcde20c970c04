/*
 * Displays OPD records in a Syncfusion grouping grid inside a borderless MDI child form. The grid
 * is filled through OpdController on Load and refilled after each add, edit, delete or refresh.
 * Selecting a record copies its id, coordinates, name and employee count into fields that the
 * edit, delete and map-menu actions read later. Search text is escaped and set as a filter on the
 * controller's BindData. Shown and FormClosed cast MdiParent to MainAdmin, so the form must be
 * opened as a child of that window.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Views.Admin
{
    public sealed class DataOpd : Form
    {
        private readonly OpdController _controller = new OpdController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// Null means no record is selected; the edit and delete handlers check it, and ResetForm
        /// puts it back to null.
        /// </summary>
        private int? _idData;
        /// <summary>
        /// Kept as the text of the "Jumlah Pegawai" column and only parsed to a number when a
        /// delete is attempted.
        /// </summary>
        private string _totPegawai;
        private string? _namaOpd;

        /// <summary>
        /// Coordinates of the selected record; a zero in either one disables the map menu item.
        /// </summary>
        private double _gpsLat;
        private double _gpsLng;

        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        private GridGroupingControl DataGGC;
        private Label label3;
        private GridGroupingControl gridGroupingControl1;
        private Guna.UI2.WinForms.Guna2TextBox TextCari;
        private Guna.UI2.WinForms.Guna2Button ButtonRefresh;
        private Guna.UI2.WinForms.Guna2Button ButtonHapus;
        private Guna.UI2.WinForms.Guna2Button ButtonUbah;
        private Guna.UI2.WinForms.Guna2Button ButtonTambah;
        private Guna.UI2.WinForms.Guna2Button ButtonMenu;
        private Guna.UI2.WinForms.Guna2Button ButtonTutup;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem TsmExportXls;
        private ToolStripMenuItem TsmExportPdf;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem TsmPeta;

        public DataOpd()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private void InitData()
        {
            _controller.GetDataOpd(DataGGC, this);
        }

        /// <summary>
        /// Runs after a successful delete so the buttons cannot act on the removed id before
        /// another record is selected.
        /// </summary>
        private void ResetForm()
        {
            _idData = null;
            ButtonHapus.Enabled = false;
            ButtonUbah.Enabled = false;
        }
        #region Event Form

        private void DataOpd_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
            InitData();
        }

        /// <summary>
        /// Renames the parent window and hides its panel while this form is showing.
        /// </summary>
        private void DataOpd_Shown(object sender, EventArgs e)
        {
            ((MainAdmin)MdiParent).SetTitle = "OPD";
            ((MainAdmin)MdiParent).ShowPanel = false;
            ((MainAdmin)MdiParent).RemoveChildBorder();
        }

        /// <summary>
        /// Gives the parent its "Dashboard" title and panel back when this form closes.
        /// </summary>
        private void DataOpd_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((MainAdmin)MdiParent).SetTitle = "Dashboard";
            ((MainAdmin)MdiParent).ShowPanel = true;
        }

        #endregion
        #region Event Control

        private void ButtonTambah_Click(object sender, EventArgs e)
        {
            // The dialog is disposed on exit, and the reload below runs whatever result the dialog
            // returned.
            using (InputOpd inputOpd = new InputOpd())
            {
                inputOpd.ShowDialog(this);
            }
            _controller.GetDataOpd(DataGGC, this);
        }

        private void ButtonUbah_Click(object sender, EventArgs e)
        {
            if (_idData == null)
            {
                _notifHelper.MsgBoxWarning("Pilih data yang akan diedit.","");
                return;
            }
            // The cast is safe because the null case returned above; IsEdit makes the dialog open
            // on the selected id.
            using (InputOpd inputOpd = new InputOpd { IdOpd = (int)_idData, IsEdit = true })
            {
                inputOpd.ShowDialog(this);
            }
            _controller.GetDataOpd(DataGGC, this);
        }

        private async void ButtonHapus_Click(object sender, EventArgs e)
        {
            if (_idData == null)
            {
                _notifHelper.MsgBoxWarning("Pilih data yang akan dihapus.", "");
                return;
            }
            // Deletion is refused while the OPD still has employees, for example a count of "3"
            // stops here and "0" goes on.
            if (int.Parse(_totPegawai) > 0)
            {
                _notifHelper.MsgBoxWarning("Tidak bisa menghapus OPD yang sudah ada data Pegawai.", "");
                return;
            }
            // When the controller returns false, the selection and grid are left as they were.
            var hasilHapus = await _controller.HapusDataOpd((int)_idData!, _namaOpd!,this);
            if (!hasilHapus)
            {
                return;
            }
            ResetForm();
            _controller.GetDataOpd(DataGGC, this);
        }

        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            _controller.GetDataOpd(DataGGC, this);
        }

        private void ButtonMenu_Click(object sender, EventArgs e)
        {
            // The menu appears directly under ButtonMenu, using coordinates relative to this form.
            cmsMenu.Show(this, ButtonMenu.Left, ButtonMenu.Top + ButtonMenu.Height);
        }

        private void ButtonTutup_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
        #region Event GridGrouping

        /// <summary>
        /// Each cell activation is moved to column 0.
        /// </summary>
        private void DataGGC_TableControlCurrentCellActivating(object sender, GridTableControlCurrentCellActivatingEventArgs e)
        {
            e.Inner.ColIndex = 0;
        }

        private void DataGGC_SelectedRecordsChanged(object sender, SelectedRecordsChangedEventArgs e)
        {
            // Every value is read again from the current record each time the selection changes.
            _idData = DataGridHelper.GetCellValue<int?>(DataGGC, "opd_id");
            _gpsLat = DataGridHelper.GetCellValue<double>(DataGGC, "gps_lat");
            _gpsLng = DataGridHelper.GetCellValue<double>(DataGGC, "gps_lng");
            _namaOpd = DataGridHelper.GetCellValue<string>(DataGGC, "Nama OPD");
            _totPegawai = DataGridHelper.GetCellValueString(DataGGC, "Jumlah Pegawai");
            ButtonUbah.Enabled = _idData != null;
            ButtonHapus.Enabled = _idData != null;
            // Peta is only enabled when both coordinates are non-zero.
            TsmPeta.Enabled = _gpsLat != 0 && _gpsLng != 0;
        }

        private void DataGGC_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
        }

        private void DataGGC_TableControlCurrentCellKeyDown(object sender, GridTableControlKeyEventArgs e)
        {
        }

        #endregion
        #region Event Contekstual Menu

        private void TsmExportXls_Click(object sender, EventArgs e)
        {
            // Nothing is exported while the grid is hidden, and an empty path from the helper
            // means no file to open.
            if (!DataGGC.Visible) return;
            
            string resultPath = DataGridHelper.ExportDataGridToXls(DataGGC, Text);
            if(string.IsNullOrEmpty(resultPath)) return ;
            Process.Start(resultPath);
        }

        private void TsmExportPdf_Click(object sender, EventArgs e)
        {
            if (!DataGGC.Visible) return;
            
            
            var resultPath = DataGridHelper.ExportDataGridToPdf(DataGGC, Text);
            if(string.IsNullOrEmpty(resultPath)) return ;
            Process.Start(resultPath);
        }
        #endregion

        private void TextCari_TextChanged(object sender, EventArgs e)
        {
            // The filter is only set once the grid is visible.
            if (!DataGGC.Visible) return;
            {
                string cari = EscapeFilterValue(TextCari.Text.Trim());
                // The same escaped term is matched anywhere inside any of the three columns,
                // joined with OR.
                _controller.BindData.Filter = "([Nama OPD]) LIKE '%"+cari+ "%' OR [Nama Singkat] LIKE '%" + cari + "%' OR [Email] LIKE '%" + cari + "%'";
            }
        }

        /// <summary>
        /// Puts brackets around [, ], * and % and doubles single quotes, so the user's text stays
        /// inside the quoted LIKE pattern. For example, "O'Neil 5%" becomes "O''Neil 5[%]".
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            var sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The components container owns cmsMenu, so disposing it also releases the menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// DataGGC starts hidden, which leaves label3 ("Tidak ada data") visible in the panel
        /// behind it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataOpd));
            gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            DataGGC = new GridGroupingControl();
            label3 = new Label();
            gridGroupingControl1 = new GridGroupingControl();
            TextCari = new Guna.UI2.WinForms.Guna2TextBox();
            ButtonRefresh = new Guna.UI2.WinForms.Guna2Button();
            ButtonHapus = new Guna.UI2.WinForms.Guna2Button();
            ButtonUbah = new Guna.UI2.WinForms.Guna2Button();
            ButtonTambah = new Guna.UI2.WinForms.Guna2Button();
            ButtonMenu = new Guna.UI2.WinForms.Guna2Button();
            ButtonTutup = new Guna.UI2.WinForms.Guna2Button();
            cmsMenu = new ContextMenuStrip(components);
            TsmPeta = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            TsmExportXls = new ToolStripMenuItem();
            TsmExportPdf = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)gradientPanel1).BeginInit();
            gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DataGGC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridGroupingControl1).BeginInit();
            cmsMenu.SuspendLayout();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel1.BorderColor = Color.Silver;
            gradientPanel1.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel1.Controls.Add(DataGGC);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Location = new Point(12, 59);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new Size(876, 529);
            gradientPanel1.TabIndex = 7;
            // 
            // DataGGC
            // 
            DataGGC.AlphaBlendSelectionColor = Color.FromArgb(130, 240, 240, 240);
            DataGGC.Appearance.ColumnHeaderCell.Interior = new Syncfusion.Drawing.BrushInfo(SystemColors.Control);
            DataGGC.BackColor = SystemColors.Window;
            DataGGC.BorderStyle = BorderStyle.None;
            DataGGC.ColorStyles = Syncfusion.Windows.Forms.ColorStyles.Office2016White;
            DataGGC.Dock = DockStyle.Fill;
            DataGGC.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DataGGC.GridOfficeScrollBars = Syncfusion.Windows.Forms.OfficeScrollBars.Office2016;
            DataGGC.GridVisualStyles = Syncfusion.Windows.Forms.GridVisualStyles.Office2016White;
            DataGGC.Location = new Point(0, 0);
            DataGGC.Name = "DataGGC";
            DataGGC.Office2016ScrollBarsColorScheme = Syncfusion.Windows.Forms.ScrollBarOffice2016ColorScheme.White;
            DataGGC.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
            DataGGC.ShowGroupDropArea = true;
            DataGGC.Size = new Size(874, 527);
            DataGGC.TabIndex = 0;
            DataGGC.TableDescriptor.AllowNew = false;
            DataGGC.TableDescriptor.TableOptions.CaptionRowHeight = 32;
            DataGGC.TableDescriptor.TableOptions.ColumnHeaderRowHeight = 28;
            DataGGC.TableDescriptor.TableOptions.RecordRowHeight = 28;
            DataGGC.TableOptions.SelectionBackColor = Color.FromArgb(240, 240, 240);
            DataGGC.TableOptions.SelectionTextColor = Color.DimGray;
            DataGGC.TopLevelGroupOptions.ShowColumnHeaders = true;
            DataGGC.UseRightToLeftCompatibleTextBox = true;
            DataGGC.VersionInfo = "17.3460.0.26";
            DataGGC.Visible = false;
            DataGGC.TableControlCurrentCellKeyDown += DataGGC_TableControlCurrentCellKeyDown;
            DataGGC.TableControlCurrentCellActivating += DataGGC_TableControlCurrentCellActivating;
            DataGGC.TableControlCellDoubleClick += DataGGC_TableControlCellDoubleClick;
            DataGGC.SelectedRecordsChanged += DataGGC_SelectedRecordsChanged;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label3.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Silver;
            label3.Location = new Point(3, 243);
            label3.Name = "label3";
            label3.Size = new Size(868, 41);
            label3.TabIndex = 24;
            label3.Text = "Tidak ada data";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gridGroupingControl1
            // 
            gridGroupingControl1.AlphaBlendSelectionColor = Color.FromArgb(64, 0, 120, 215);
            gridGroupingControl1.BackColor = SystemColors.Window;
            gridGroupingControl1.Location = new Point(0, 0);
            gridGroupingControl1.Name = "gridGroupingControl1";
            gridGroupingControl1.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
            gridGroupingControl1.Size = new Size(130, 80);
            gridGroupingControl1.TabIndex = 0;
            gridGroupingControl1.UseRightToLeftCompatibleTextBox = true;
            // 
            // TextCari
            // 
            TextCari.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TextCari.Animated = true;
            TextCari.BackColor = Color.Transparent;
            TextCari.BorderColor = Color.Silver;
            TextCari.BorderRadius = 5;
            TextCari.Cursor = Cursors.IBeam;
            TextCari.DefaultText = "";
            TextCari.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            TextCari.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            TextCari.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            TextCari.DisabledState.Parent = TextCari;
            TextCari.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            TextCari.FocusedState.BorderColor = Color.Orange;
            TextCari.FocusedState.Parent = TextCari;
            TextCari.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextCari.ForeColor = Color.FromArgb(64, 64, 64);
            TextCari.HoverState.BorderColor = Color.FromArgb(255, 192, 192);
            TextCari.HoverState.Parent = TextCari;
            TextCari.IconLeftSize = new Size(25, 25);
            TextCari.IconRight = (Image)resources.GetObject("TextCari.IconRight");
            TextCari.IconRightOffset = new Point(5, 0);
            TextCari.IconRightSize = new Size(25, 25);
            TextCari.Location = new Point(598, 12);
            TextCari.Name = "TextCari";
            TextCari.PasswordChar = '\0';
            TextCari.PlaceholderText = "CARI DATA";
            TextCari.SelectedText = "";
            TextCari.ShadowDecoration.Parent = TextCari;
            TextCari.Size = new Size(250, 34);
            TextCari.TabIndex = 5;
            TextCari.TabStop = false;
            TextCari.TextOffset = new Point(7, 0);
            TextCari.TextChanged += TextCari_TextChanged;
            // 
            // ButtonRefresh
            // 
            ButtonRefresh.Animated = true;
            ButtonRefresh.BackColor = Color.Transparent;
            ButtonRefresh.BorderRadius = 5;
            ButtonRefresh.CheckedState.Parent = ButtonRefresh;
            ButtonRefresh.Cursor = Cursors.Hand;
            ButtonRefresh.CustomImages.Parent = ButtonRefresh;
            ButtonRefresh.FillColor = Color.SeaGreen;
            ButtonRefresh.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonRefresh.ForeColor = Color.White;
            ButtonRefresh.HoverState.Parent = ButtonRefresh;
            ButtonRefresh.Image = (Image)resources.GetObject("ButtonRefresh.Image");
            ButtonRefresh.ImageAlign = HorizontalAlignment.Left;
            ButtonRefresh.ImageOffset = new Point(-2, 0);
            ButtonRefresh.Location = new Point(304, 12);
            ButtonRefresh.Name = "ButtonRefresh";
            ButtonRefresh.ShadowDecoration.Parent = ButtonRefresh;
            ButtonRefresh.Size = new Size(101, 34);
            ButtonRefresh.TabIndex = 3;
            ButtonRefresh.TabStop = false;
            ButtonRefresh.Text = "REFRESH";
            ButtonRefresh.TextAlign = HorizontalAlignment.Left;
            ButtonRefresh.TextOffset = new Point(-2, -1);
            ButtonRefresh.Click += ButtonRefresh_Click;
            // 
            // ButtonHapus
            // 
            ButtonHapus.Animated = true;
            ButtonHapus.BackColor = Color.Transparent;
            ButtonHapus.BorderRadius = 5;
            ButtonHapus.CheckedState.Parent = ButtonHapus;
            ButtonHapus.Cursor = Cursors.Hand;
            ButtonHapus.CustomImages.Parent = ButtonHapus;
            ButtonHapus.FillColor = Color.OrangeRed;
            ButtonHapus.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonHapus.ForeColor = Color.White;
            ButtonHapus.HoverState.Parent = ButtonHapus;
            ButtonHapus.Image = (Image)resources.GetObject("ButtonHapus.Image");
            ButtonHapus.ImageAlign = HorizontalAlignment.Left;
            ButtonHapus.ImageOffset = new Point(-2, 0);
            ButtonHapus.Location = new Point(208, 12);
            ButtonHapus.Name = "ButtonHapus";
            ButtonHapus.ShadowDecoration.Parent = ButtonHapus;
            ButtonHapus.Size = new Size(90, 34);
            ButtonHapus.TabIndex = 2;
            ButtonHapus.TabStop = false;
            ButtonHapus.Text = "HAPUS";
            ButtonHapus.TextAlign = HorizontalAlignment.Left;
            ButtonHapus.TextOffset = new Point(-2, -1);
            ButtonHapus.Click += ButtonHapus_Click;
            // 
            // ButtonUbah
            // 
            ButtonUbah.Animated = true;
            ButtonUbah.BackColor = Color.Transparent;
            ButtonUbah.BorderRadius = 5;
            ButtonUbah.CheckedState.Parent = ButtonUbah;
            ButtonUbah.Cursor = Cursors.Hand;
            ButtonUbah.CustomImages.Parent = ButtonUbah;
            ButtonUbah.FillColor = Color.DarkOrange;
            ButtonUbah.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonUbah.ForeColor = Color.White;
            ButtonUbah.HoverState.Parent = ButtonUbah;
            ButtonUbah.Image = (Image)resources.GetObject("ButtonUbah.Image");
            ButtonUbah.ImageAlign = HorizontalAlignment.Left;
            ButtonUbah.ImageOffset = new Point(-2, 0);
            ButtonUbah.Location = new Point(118, 12);
            ButtonUbah.Name = "ButtonUbah";
            ButtonUbah.ShadowDecoration.Parent = ButtonUbah;
            ButtonUbah.Size = new Size(84, 34);
            ButtonUbah.TabIndex = 1;
            ButtonUbah.TabStop = false;
            ButtonUbah.Text = "UBAH";
            ButtonUbah.TextAlign = HorizontalAlignment.Left;
            ButtonUbah.TextOffset = new Point(-2, -1);
            ButtonUbah.Click += ButtonUbah_Click;
            // 
            // ButtonTambah
            // 
            ButtonTambah.Animated = true;
            ButtonTambah.BackColor = Color.Transparent;
            ButtonTambah.BorderRadius = 5;
            ButtonTambah.CheckedState.Parent = ButtonTambah;
            ButtonTambah.Cursor = Cursors.Hand;
            ButtonTambah.CustomImages.Parent = ButtonTambah;
            ButtonTambah.FillColor = Color.DodgerBlue;
            ButtonTambah.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonTambah.ForeColor = Color.White;
            ButtonTambah.HoverState.Parent = ButtonTambah;
            ButtonTambah.Image = (Image)resources.GetObject("ButtonTambah.Image");
            ButtonTambah.ImageAlign = HorizontalAlignment.Left;
            ButtonTambah.ImageOffset = new Point(-2, 0);
            ButtonTambah.Location = new Point(12, 12);
            ButtonTambah.Name = "ButtonTambah";
            ButtonTambah.ShadowDecoration.Parent = ButtonTambah;
            ButtonTambah.Size = new Size(100, 34);
            ButtonTambah.TabIndex = 0;
            ButtonTambah.TabStop = false;
            ButtonTambah.Text = "TAMBAH";
            ButtonTambah.TextAlign = HorizontalAlignment.Left;
            ButtonTambah.TextOffset = new Point(-2, -1);
            ButtonTambah.Click += ButtonTambah_Click;
            // 
            // ButtonMenu
            // 
            ButtonMenu.Animated = true;
            ButtonMenu.BackColor = Color.Transparent;
            ButtonMenu.BorderColor = Color.Silver;
            ButtonMenu.BorderRadius = 7;
            ButtonMenu.BorderThickness = 1;
            ButtonMenu.CheckedState.Parent = ButtonMenu;
            ButtonMenu.Cursor = Cursors.Hand;
            ButtonMenu.CustomImages.Parent = ButtonMenu;
            ButtonMenu.FillColor = Color.White;
            ButtonMenu.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonMenu.ForeColor = Color.Silver;
            ButtonMenu.HoverState.FillColor = Color.Gainsboro;
            ButtonMenu.HoverState.ForeColor = Color.DimGray;
            ButtonMenu.HoverState.Parent = ButtonMenu;
            ButtonMenu.Image = (Image)resources.GetObject("ButtonMenu.Image");
            ButtonMenu.Location = new Point(411, 12);
            ButtonMenu.Name = "ButtonMenu";
            ButtonMenu.PressedColor = Color.WhiteSmoke;
            ButtonMenu.ShadowDecoration.Parent = ButtonMenu;
            ButtonMenu.Size = new Size(31, 34);
            ButtonMenu.TabIndex = 4;
            ButtonMenu.TabStop = false;
            ButtonMenu.TextOffset = new Point(0, -1);
            ButtonMenu.Click += ButtonMenu_Click;
            // 
            // ButtonTutup
            // 
            ButtonTutup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ButtonTutup.Animated = true;
            ButtonTutup.BackColor = Color.Transparent;
            ButtonTutup.BorderColor = Color.Silver;
            ButtonTutup.BorderRadius = 5;
            ButtonTutup.BorderThickness = 1;
            ButtonTutup.CheckedState.Parent = ButtonTutup;
            ButtonTutup.Cursor = Cursors.Hand;
            ButtonTutup.CustomImages.Parent = ButtonTutup;
            ButtonTutup.FillColor = Color.White;
            ButtonTutup.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonTutup.ForeColor = Color.Silver;
            ButtonTutup.HoverState.FillColor = Color.Gainsboro;
            ButtonTutup.HoverState.ForeColor = Color.DimGray;
            ButtonTutup.HoverState.Parent = ButtonTutup;
            ButtonTutup.Image = (Image)resources.GetObject("ButtonTutup.Image");
            ButtonTutup.Location = new Point(854, 12);
            ButtonTutup.Name = "ButtonTutup";
            ButtonTutup.PressedColor = Color.OrangeRed;
            ButtonTutup.ShadowDecoration.Parent = ButtonTutup;
            ButtonTutup.Size = new Size(34, 34);
            ButtonTutup.TabIndex = 6;
            ButtonTutup.TabStop = false;
            ButtonTutup.TextOffset = new Point(0, -1);
            ButtonTutup.Click += ButtonTutup_Click;
            // 
            // cmsMenu
            // 
            cmsMenu.Items.AddRange(new ToolStripItem[] { TsmPeta, toolStripSeparator1, TsmExportXls, TsmExportPdf });
            cmsMenu.Name = "cmsMenu";
            cmsMenu.Size = new Size(171, 100);
            // 
            // TsmPeta
            // 
            TsmPeta.Image = (Image)resources.GetObject("TsmPeta.Image");
            TsmPeta.ImageScaling = ToolStripItemImageScaling.None;
            TsmPeta.Name = "TsmPeta";
            TsmPeta.Size = new Size(170, 30);
            TsmPeta.Text = "Peta...";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(167, 6);
            // 
            // TsmExportXls
            // 
            TsmExportXls.Image = (Image)resources.GetObject("TsmExportXls.Image");
            TsmExportXls.ImageScaling = ToolStripItemImageScaling.None;
            TsmExportXls.Name = "TsmExportXls";
            TsmExportXls.Size = new Size(170, 30);
            TsmExportXls.Text = "Export ke Excel...";
            TsmExportXls.Click += TsmExportXls_Click;
            // 
            // TsmExportPdf
            // 
            TsmExportPdf.Image = (Image)resources.GetObject("TsmExportPdf.Image");
            TsmExportPdf.ImageScaling = ToolStripItemImageScaling.None;
            TsmExportPdf.Name = "TsmExportPdf";
            TsmExportPdf.Size = new Size(170, 30);
            TsmExportPdf.Text = "Export ke PDF...";
            TsmExportPdf.Click += TsmExportPdf_Click;
            // 
            // DataOpd
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 600);
            Controls.Add(ButtonTutup);
            Controls.Add(ButtonMenu);
            Controls.Add(ButtonRefresh);
            Controls.Add(ButtonHapus);
            Controls.Add(ButtonUbah);
            Controls.Add(ButtonTambah);
            Controls.Add(TextCari);
            Controls.Add(gradientPanel1);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "DataOpd";
            Text = "Data OPD";
            FormClosed += DataOpd_FormClosed;
            Load += DataOpd_Load;
            Shown += DataOpd_Shown;
            ((System.ComponentModel.ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DataGGC).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridGroupingControl1).EndInit();
            cmsMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
