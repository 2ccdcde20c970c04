/*
 * A child form inside an MDI parent window that shows attendance records for one chosen event.
 * ButtonPilih opens a PilihData dialog, stores the chosen event id in _idResult, and has
 * AbsensiController fill DataGGC with that event's records. Selecting a row copies its id and
 * labels into fields that ButtonHapus passes to the controller's delete. Typing in TextCari
 * filters the controller's BindData, and the menu exports the grid to Excel or PDF. IsAdmin
 * decides whether MdiParent is treated as MainAdmin or MainOpd.
 */
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Admin;
using id.go.torlator.mhdoc.Views.Opd;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.mhdoc.Views.Common
{
    public sealed class DataAbsensiEvent : Form
    {
        /// <summary>
        /// Must match the real parent type before the form is shown, since Shown and FormClosed
        /// cast MdiParent on it.
        /// </summary>
        public bool IsAdmin;
        /// <summary>
        /// _idData is the selected row's absen_id and _idResult the chosen event id; both stay null
        /// until set.
        /// </summary>
        private int? _idData, _idResult;
        /// <summary>
        /// Copied from the selected row for the delete call.
        /// </summary>
        private string _namaEvent, _namaPegawai, _tanggalEvent;

        private IContainer components;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        private GridGroupingControl DataGGC;
        private Label label3;
        private GridGroupingControl gridGroupingControl1;
        private Guna.UI2.WinForms.Guna2TextBox TextCari;
        private Guna.UI2.WinForms.Guna2Button ButtonRefresh;
        private Guna.UI2.WinForms.Guna2Button ButtonMenu;
        private Guna.UI2.WinForms.Guna2Button ButtonTutup;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem TsmExportXls;
        private ToolStripMenuItem TsmExportPdf;
        private Guna.UI2.WinForms.Guna2Button ButtonPilih;
        private Guna.UI2.WinForms.Guna2Button ButtonHapus;

        private readonly AbsensiController _controller = new AbsensiController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public DataAbsensiEvent()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private void InitData()
        {
            // Only OPD admin users can delete.
            ButtonHapus.Enabled = Globals.UserOpdAdmin;
        }

        private void DataAbsensiEvent_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
            InitData();
        }

        private void DataAbsensiEvent_Shown(object sender, EventArgs e)
        {
            // Retitles the parent and hides its panel; FormClosed restores "Dashboard" and the
            // panel.
            if (IsAdmin)
            {
                ((MainAdmin)MdiParent).SetTitle = "Absensi Event";
                ((MainAdmin)MdiParent).ShowPanel = false;
                ((MainAdmin)MdiParent).RemoveChildBorder();
            }
            else
            {
                ((MainOpd)MdiParent).SetTitle = "Absensi Event";
                ((MainOpd)MdiParent).ShowPanel = false;
                ((MainOpd)MdiParent).RemoveChildBorder();
            }
        }

        private void DataAbsensiEvent_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (IsAdmin)
            {
                ((MainAdmin)MdiParent).SetTitle = "Dashboard";
                ((MainAdmin)MdiParent).ShowPanel = true;
            }
            else
            {
                ((MainOpd)MdiParent).SetTitle = "Dashboard";
                ((MainOpd)MdiParent).ShowPanel = true;
            }
        }

        private void ButtonPilih_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog, so IdData is read inside it.
            using (var dataForm = new PilihData {JenisData = "SHOW_EVENTS", IsAdmin = IsAdmin})
            {
                dataForm.ShowDialog();
                // A cancelled dialog keeps the previous event and grid untouched.
                if (!dataForm.IsSelected) return;
                _idResult = dataForm.IdData;
            }
            _controller.GetDataAbsensiEvent(_idResult.Value, DataGGC, this);
        }

        private async void ButtonHapus_Click(object sender, EventArgs e)
        {
            if (!DataGGC.Visible) return;
            if (!_idData.HasValue)
            {
                _notifHelper.MsgBoxWarning("Pilih data yang akan dihapus.", "");
                return;
            }
            // On success the same event is reloaded, so the deleted row drops out of the grid.
            if (await _controller.HapusDataAbsensiEvent(_idData.Value, _namaPegawai, _namaEvent, _tanggalEvent, this))
            {
                _controller.GetDataAbsensiEvent(_idResult.Value, DataGGC, this);
            }
        }

        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            // Before any event is picked there is nothing to reload.
            if (!_idResult.HasValue) return;
            _controller.GetDataAbsensiEvent(_idResult.Value, DataGGC, this);
        }

        private void ButtonMenu_Click(object sender, EventArgs e)
        {
            // Opens the menu just below the button, in form coordinates.
            cmsMenu.Show(this, ButtonMenu.Left, ButtonMenu.Top + ButtonMenu.Height);
        }

        private void ButtonTutup_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DataGGC_TableControlCurrentCellActivating(object sender, GridTableControlCurrentCellActivatingEventArgs e)
        {
            // Whenever a cell becomes current, the current cell is moved to column 0.
            e.Inner.ColIndex = 0;
        }

        private void DataGGC_SelectedRecordsChanged(object sender, Syncfusion.Grouping.SelectedRecordsChangedEventArgs e)
        {
            // Column names must match those the controller binds; a missing selection yields null
            // values.
            _idData = DataGridHelper.GetCellValue<int?>(DataGGC, "absen_id");
            _namaEvent = DataGridHelper.GetCellValue<string>(DataGGC, "Nama Event");
            _namaPegawai = DataGridHelper.GetCellValue<string>(DataGGC, "Nama Pegawai");
            _tanggalEvent = DataGridHelper.GetCellValue<string>(DataGGC, "Tanggal");
        }

        private void DataGGC_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {

        }

        private void TsmExportXls_Click(object sender, EventArgs e)
        {
            if (!DataGGC.Visible) return;
            var fileName = DataGridHelper.ExportDataGridToXls(DataGGC, Text);
            if (string.IsNullOrEmpty(fileName)) return;
            // An empty or null name means no file was written, so nothing is opened.
            Process.Start(fileName);
        }

        private void TsmExportPdf_Click(object sender, EventArgs e)
        {
            if (!DataGGC.Visible) return;
            var fileName = DataGridHelper.ExportDataGridToPdf(DataGGC, Text);
            if (string.IsNullOrEmpty(fileName)) return;
            Process.Start(fileName);
        }

        private void TextCari_TextChanged(object sender, EventArgs e)
        {
            if (!DataGGC.Visible) return;
            var cari = EscapeFilter(TextCari.Text.Trim());
            // Searches four columns. For example, "10:0" gives LIKE '%10:0%' on Nama Pegawai,
            // Tanggal, Jam and Nama OPD. Nama Event is not searched.
            _controller.BindData.Filter = "([Nama Pegawai]) LIKE '%" + cari + "%' OR [Tanggal] LIKE '%" + cari + "%' OR [Jam] LIKE '%" + cari + "%' OR [Nama OPD] LIKE '%" + cari + "%'";
        }

        /// <summary>
        /// Makes user text literal inside a quoted LIKE pattern.
        /// </summary>
        private static string EscapeFilter(string value)
        {
            var hasil = new System.Text.StringBuilder();
            foreach (var c in value)
            {
                // Quotes are doubled, and [ ] * % are wrapped in brackets so they match
                // themselves. For example, "O'Neil 50%" becomes "O''Neil 50[%]".
                if (c == '\'') hasil.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%') hasil.Append('[').Append(c).Append(']');
                else hasil.Append(c);
            }
            return hasil.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns cmsMenu, so the menu is released here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler above. label3 shares gradientPanel1 with
        /// DataGGC, which fills the panel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(DataAbsensiEvent));
            gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            DataGGC = new GridGroupingControl();
            label3 = new Label();
            gridGroupingControl1 = new GridGroupingControl();
            TextCari = new Guna.UI2.WinForms.Guna2TextBox();
            ButtonRefresh = new Guna.UI2.WinForms.Guna2Button();
            ButtonMenu = new Guna.UI2.WinForms.Guna2Button();
            ButtonTutup = new Guna.UI2.WinForms.Guna2Button();
            cmsMenu = new ContextMenuStrip(components);
            TsmExportXls = new ToolStripMenuItem();
            TsmExportPdf = new ToolStripMenuItem();
            ButtonPilih = new Guna.UI2.WinForms.Guna2Button();
            ButtonHapus = new Guna.UI2.WinForms.Guna2Button();
            ((ISupportInitialize)gradientPanel1).BeginInit();
            gradientPanel1.SuspendLayout();
            ((ISupportInitialize)DataGGC).BeginInit();
            ((ISupportInitialize)gridGroupingControl1).BeginInit();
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
            DataGGC.ColorStyles = Syncfusion.Windows.Forms.ColorStyles.Office2016Colorful;
            DataGGC.Dock = DockStyle.Fill;
            DataGGC.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DataGGC.GridOfficeScrollBars = Syncfusion.Windows.Forms.OfficeScrollBars.Office2016;
            DataGGC.GridVisualStyles = Syncfusion.Windows.Forms.GridVisualStyles.Office2016Colorful;
            DataGGC.Location = new Point(0, 0);
            DataGGC.Name = "DataGGC";
            DataGGC.Office2016ScrollBarsColorScheme = Syncfusion.Windows.Forms.ScrollBarOffice2016ColorScheme.Colorful;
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
            label3.Text = "Pilih Event untuk menampilkan data absensi";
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
            ButtonRefresh.Location = new Point(236, 12);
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
            ButtonMenu.Location = new Point(343, 12);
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
            cmsMenu.Items.AddRange(new ToolStripItem[] { TsmExportXls, TsmExportPdf });
            cmsMenu.Name = "cmsMenu";
            cmsMenu.Size = new Size(171, 64);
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
            // ButtonPilih
            // 
            ButtonPilih.Animated = true;
            ButtonPilih.BackColor = Color.Transparent;
            ButtonPilih.BorderRadius = 5;
            ButtonPilih.CheckedState.Parent = ButtonPilih;
            ButtonPilih.Cursor = Cursors.Hand;
            ButtonPilih.CustomImages.Parent = ButtonPilih;
            ButtonPilih.FillColor = Color.DodgerBlue;
            ButtonPilih.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonPilih.ForeColor = Color.White;
            ButtonPilih.HoverState.Parent = ButtonPilih;
            ButtonPilih.Image = (Image)resources.GetObject("ButtonPilih.Image");
            ButtonPilih.ImageAlign = HorizontalAlignment.Left;
            ButtonPilih.ImageOffset = new Point(-2, 0);
            ButtonPilih.Location = new Point(12, 12);
            ButtonPilih.Name = "ButtonPilih";
            ButtonPilih.ShadowDecoration.Parent = ButtonPilih;
            ButtonPilih.Size = new Size(122, 34);
            ButtonPilih.TabIndex = 8;
            ButtonPilih.TabStop = false;
            ButtonPilih.Text = "PILIH EVENT";
            ButtonPilih.TextAlign = HorizontalAlignment.Left;
            ButtonPilih.TextOffset = new Point(-2, -1);
            ButtonPilih.Click += ButtonPilih_Click;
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
            ButtonHapus.Location = new Point(140, 12);
            ButtonHapus.Name = "ButtonHapus";
            ButtonHapus.ShadowDecoration.Parent = ButtonHapus;
            ButtonHapus.Size = new Size(90, 34);
            ButtonHapus.TabIndex = 9;
            ButtonHapus.TabStop = false;
            ButtonHapus.Text = "HAPUS";
            ButtonHapus.TextAlign = HorizontalAlignment.Left;
            ButtonHapus.TextOffset = new Point(-2, -1);
            ButtonHapus.Click += ButtonHapus_Click;
            // 
            // DataAbsensiEvent
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 600);
            Controls.Add(ButtonHapus);
            Controls.Add(ButtonPilih);
            Controls.Add(ButtonTutup);
            Controls.Add(ButtonMenu);
            Controls.Add(ButtonRefresh);
            Controls.Add(TextCari);
            Controls.Add(gradientPanel1);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Name = "DataAbsensiEvent";
            Text = "Data Absensi Event";
            FormClosed += DataAbsensiEvent_FormClosed;
            Load += DataAbsensiEvent_Load;
            Shown += DataAbsensiEvent_Shown;
            ((ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((ISupportInitialize)DataGGC).EndInit();
            ((ISupportInitialize)gridGroupingControl1).EndInit();
            cmsMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
