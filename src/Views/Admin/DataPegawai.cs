/*
 * An MDI child form for administering employee records. PegawaiController fills the DataGGC grid,
 * and selecting a row caches its id, N.I.K, full name and jenis_opd in fields. Those fields feed
 * the add, edit, delete, verification, PLT, face-removal and password-reset actions, which run
 * through modal dialogs or controllers; after a dialog saves or a delete succeeds, ResetForm
 * clears the selection and the grid is reloaded. The search box turns its text into a LIKE filter
 * on the controller's BindData. Shown and FormClosed update the MainAdmin parent's title and
 * panel.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Common;
using Syncfusion.Drawing;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;

namespace id.go.torlator.mhdoc.Views.Admin
{
    public sealed class DataPegawai : Form
    {
        private readonly PegawaiController _controller = new PegawaiController();
        private readonly AuthController _authController = new AuthController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// Id of the selected row, or null when nothing is selected; each action checks it before
        /// doing anything.
        /// </summary>
        private int? _idData;
        /// <summary>
        /// Holds the N.I.K column, not a login name; edit and delete compare it case-insensitively
        /// with "admin" to protect that account.
        /// </summary>
        private string _namaLogin;
        private string _namaPegawai;
        private string _jenisOpd;

        public DataPegawai()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private void InitData()
        {
            _controller.GetDataPegawai(DataGGC, this);
        }

        /// <summary>
        /// Only the id and the two buttons are reset; the cached name fields keep their last
        /// values, but every action checks _idData first.
        /// </summary>
        private void ResetForm()
        {
            _idData = null;
            ButtonHapus.Enabled = false;
            ButtonUbah.Enabled = false;
        }

        private void DataPegawai_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
            InitData();
        }

        private void DataPegawai_Shown(object sender, System.EventArgs e)
        {
            // Hard cast: the form must be opened as an MDI child of MainAdmin.
            var mainAdmin = (MainAdmin)MdiParent;
            mainAdmin.SetTitle = "Pegawai";
            mainAdmin.ShowPanel = false;
            mainAdmin.RemoveChildBorder();
        }

        private void DataPegawai_FormClosed(object sender, FormClosedEventArgs e)
        {
            var mainAdmin = (MainAdmin)MdiParent;
            mainAdmin.SetTitle = "Dashboard";
            mainAdmin.ShowPanel = true;
        }

        private void ButtonTambah_Click(object sender, EventArgs e)
        {
            using (var form = new InputPegawai())
            {
                form.ShowDialog(this);
                // Returning inside the using still disposes the dialog; a cancelled dialog skips
                // the reload.
                if (!form.IsDataSaved) return;
            }

            ResetForm();
            _controller.GetDataPegawai(DataGGC, this);
        }

        private void ButtonUbah_Click(object sender, EventArgs e)
        {
            if (!_idData.HasValue)
            {
                _notifHelper.MsgBoxWarning("Pilih data yang akan diedit.", "");
                return;
            }

            if (_namaLogin.ToLower() == "admin")
            {
                _notifHelper.MsgBoxWarning("Anda tidak bisa mengubah akun 'admin'.", "");
                return;
            }

            // Edit mode reuses the add dialog, passing the selected id and that row's jenis_opd.
            using (var form = new InputPegawai
            {
                IdPegawai = _idData.Value,
                IsEdit = true,
                JenisDinas = _jenisOpd,
            })
            {
                form.ShowDialog(this);
                if (!form.IsDataSaved) return;
            }

            ResetForm();
            _controller.GetDataPegawai(DataGGC, this);
        }

        private async void ButtonHapus_Click(object sender, EventArgs e)
        {
            if (!_idData.HasValue)
            {
                _notifHelper.MsgBoxWarning("Pilih data yang akan dihapus.", "");
                return;
            }

            if (_namaLogin.ToLower() == "admin")
            {
                _notifHelper.MsgBoxWarning("Anda tidak bisa menghapus akun 'admin'.", "");
                return;
            }

            // The grid is reloaded only when the controller returns true; otherwise the selection
            // stays as it was.
            var res = await _controller.HapusDataPegawai(_idData.Value, _namaPegawai, this);
            if (!res) return;

            ResetForm();
            _controller.GetDataPegawai(DataGGC, this);
        }

        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            ResetForm();
            _controller.GetDataPegawai(DataGGC, this);
        }

        private void ButtonMenu_Click(object sender, EventArgs e)
        {
            // Opens the menu just below the button, aligned with its left edge, in form
            // coordinates.
            cmsMenu.Show(this, ButtonMenu.Left, ButtonMenu.Top + ButtonMenu.Height);
        }

        private void ButtonTutup_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region === DATAGRID ===

        private void DataGGC_TableControlCurrentCellActivating(object sender,
            GridTableControlCurrentCellActivatingEventArgs e)
        {
            // Keeps the current cell on the first column whatever cell the user activates.
            e.Inner.ColIndex = 0;
        }

        private void DataGGC_SelectedRecordsChanged(object sender, SelectedRecordsChangedEventArgs e)
        {
            // Listen to item row changed
            _idData = DataGridHelper.GetCellValue<int?>(DataGGC, "user_id");
            _namaLogin = DataGridHelper.GetCellValue<string>(DataGGC, "N.I.K");
            _namaPegawai = DataGridHelper.GetCellValue<string>(DataGGC, "Nama Lengkap");
            _jenisOpd = DataGridHelper.GetCellValue<string>(DataGGC, "jenis_opd");

            // Edit, delete and the four row-specific menu items follow the selection; the export
            // items are never disabled here.
            ButtonUbah.Enabled = _idData != null;
            ButtonHapus.Enabled = _idData != null;

            TsmHapusFace.Enabled = _idData != null;
            TsmInputPlt.Enabled = _idData != null;
            TsmVerifikasi.Enabled = _idData != null;
            TsmResetPassword.Enabled = _idData != null;
        }

        private void DataGGC_TableControlCellDoubleClick(object sender,
            GridTableControlCellClickEventArgs e)
        {
            // Goes through ButtonUbah_Click, so the selection and "admin" checks still apply.
            if (_idData == null) return;
            ButtonUbah.PerformClick();
        }

        private void DataGGC_TableControlCurrentCellKeyDown(object sender,
            GridTableControlKeyEventArgs e)
        {
            switch (e.Inner.KeyCode)
            {
                case Keys.Delete:
                    // Delete reuses the button handler and its guards.
                    ButtonHapus.PerformClick();
                    break;
                case Keys.F3:  // Goto Cari
                    TextCari.Focus();
                    break;
            }
        }
        #endregion DATAGRID


        #region ======= CONTEXT MENU =======

        private void TsmInputPlt_Click(object sender, EventArgs e)
        {
            if (_idData == null) return;
            // Shown without an owner, and the grid is not reloaded afterwards.
            using (var form = new InputPltPegawai { IdData = _idData.Value })
            {
                form.ShowDialog();
            }
        }

        private void TsmVerifikasi_Click(object sender, EventArgs e)
        {
            if (_idData == null) return;
            using (var form = new VerifikasiPegawai { IdData = _idData.Value, NamaPegawai = _namaPegawai })
            {
                form.ShowDialog(this);
                if (!form.IsDataSaved) return;
            }

            ResetForm();
            _controller.GetDataPegawai(DataGGC, this);
        }

        private void TsmHapusFace_Click(object sender, EventArgs e)
        {
            if (_idData == null) return;
            // The grid is not reloaded after removing the face image.
            _controller.HapusImageWajah(_idData.Value, _namaPegawai, this);
        }

        private void TsmExportXls_Click(object sender, EventArgs e)
        {
            // DataGGC starts hidden in the designer, with the "Tidak ada data" label behind it;
            // export runs only while the grid is visible.
            if (!DataGGC.Visible) return;
            var path = DataGridHelper.ExportDataGridToXls(DataGGC, Text);
            // An empty path means no file was written, so nothing is opened.
            if (string.IsNullOrEmpty(path)) return;
            // Opens the exported file with the application associated with its extension.
            Process.Start(path);
        }

        private void TsmExportPdf_Click(object sender, EventArgs e)
        {
            if (!DataGGC.Visible) return;
            var path = DataGridHelper.ExportDataGridToPdf(DataGGC, Text);
            if (string.IsNullOrEmpty(path)) return;
            Process.Start(path);
        }

        #endregion ======= CONTEXT MENU ======= 


        #region ======= PENCARIAN A/B/C/D =======

        /// <summary>
        /// Escapes user text for a LIKE filter expression: * % [ ] are wrapped in brackets so they
        /// match literally, and a single quote is doubled so it cannot close the string literal.
        /// Example: "50%" becomes "50[%]", "a'b" becomes "a''b".
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            var sb = new StringBuilder();
            foreach (var c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        private void TextCari_TextChanged(object sender, EventArgs e)
        {
            // Filter hanya di datagrid yg currently used
            if (!DataGGC.Visible) return;
            // The filter changes which rows exist, so the cached selection is cleared first.
            ResetForm();

            // Trim runs before escaping, so surrounding spaces never reach the pattern.
            var keyword = EscapeFilterValue(TextCari.Text.Trim());
            // Substring match on six columns joined by OR. Typing " ab " gives [Nama Lengkap] LIKE
            // '%ab%' OR [N.I.K] LIKE '%ab%' and so on; empty text gives '%%', which matches every
            // non-null value.
            _controller.BindData.Filter = "" +
                "([Nama Lengkap]) LIKE '%" + keyword + "%'" +
                " OR [N.I.K] LIKE '%" + keyword + "%'" +
                " OR [N.I.P] LIKE '%" + keyword + "%'" +
                " OR [Nama OPD] LIKE '%" + keyword + "%'" +
                " OR [Email] LIKE '%" + keyword + "%'" +
                " OR [Jabatan] LIKE '%" + keyword + "%'";
        }

        private async void TsmResetPassword_Click(object sender, EventArgs e)
        {
            if (_idData == null) return;

            // On a false result the selection and menu state are left unchanged.
            var isSuccessReset = await _authController.ResetPassword(_idData.Value, _namaPegawai);
            if (!isSuccessReset) return;

            // Only the id and this menu item are cleared; the grid is not reloaded and the other
            // controls keep their state.
            _idData = null;
            TsmResetPassword.Enabled = false;
        }
        #endregion ======= PENCARIAN A/B/C/D =======


        #region ======= DESIGNER =======

        /// <summary>
        /// Designer-generated controls; the event handlers above are attached to them in
        /// InitializeComponent.
        /// </summary>
        private IContainer components;
        private GradientPanel gradientPanel1;
        private GridGroupingControl DataGGC;
        private Label label3;
        private GridGroupingControl gridGroupingControl1;
        private Guna2TextBox TextCari;
        private Guna2Button ButtonRefresh;
        private Guna2Button ButtonHapus;
        private Guna2Button ButtonUbah;
        private Guna2Button ButtonTambah;
        private Guna2Button ButtonMenu;
        private Guna2Button ButtonTutup;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem TsmExportXls;
        private ToolStripMenuItem TsmExportPdf;
        private ToolStripMenuItem TsmHapusFace;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem TsmInputPlt;
        private ToolStripMenuItem TsmVerifikasi;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem TsmResetPassword;

        /// <summary>
        /// Disposing components also disposes cmsMenu, which was created with that container.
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
        /// Builds the layout: the buttons sit in a row along the top, and the grid docks inside
        /// gradientPanel1, hidden at first over the "Tidak ada data" label. All grid, button, menu
        /// and form events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(DataPegawai));
            gradientPanel1 = new GradientPanel();
            DataGGC = new GridGroupingControl();
            label3 = new Label();
            gridGroupingControl1 = new GridGroupingControl();
            TextCari = new Guna2TextBox();
            ButtonRefresh = new Guna2Button();
            ButtonHapus = new Guna2Button();
            ButtonUbah = new Guna2Button();
            ButtonTambah = new Guna2Button();
            ButtonMenu = new Guna2Button();
            ButtonTutup = new Guna2Button();
            cmsMenu = new ContextMenuStrip(components);
            TsmInputPlt = new ToolStripMenuItem();
            TsmVerifikasi = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            TsmHapusFace = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            TsmExportXls = new ToolStripMenuItem();
            TsmExportPdf = new ToolStripMenuItem();
            TsmResetPassword = new ToolStripMenuItem();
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
            gradientPanel1.TabIndex = 0;
            gradientPanel1.TabStop = true;
            // 
            // DataGGC
            // 
            DataGGC.AlphaBlendSelectionColor = Color.FromArgb(130, 240, 240, 240);
            DataGGC.Appearance.ColumnHeaderCell.Interior = new BrushInfo(SystemColors.Control);
            DataGGC.BackColor = SystemColors.Window;
            DataGGC.BorderStyle = BorderStyle.None;
            DataGGC.ColorStyles = ColorStyles.Office2016White;
            DataGGC.Dock = DockStyle.Fill;
            DataGGC.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DataGGC.GridOfficeScrollBars = OfficeScrollBars.Office2016;
            DataGGC.GridVisualStyles = GridVisualStyles.Office2016White;
            DataGGC.Location = new Point(0, 0);
            DataGGC.Name = "DataGGC";
            DataGGC.Office2016ScrollBarsColorScheme = ScrollBarOffice2016ColorScheme.White;
            DataGGC.ShowCurrentCellBorderBehavior = GridShowCurrentCellBorder.GrayWhenLostFocus;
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
            gridGroupingControl1.ShowCurrentCellBorderBehavior = GridShowCurrentCellBorder.GrayWhenLostFocus;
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
            TextCari.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            TextCari.FocusedState.BorderColor = Color.Orange;
            TextCari.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextCari.ForeColor = Color.FromArgb(64, 64, 64);
            TextCari.HoverState.BorderColor = Color.FromArgb(255, 192, 192);
            TextCari.IconLeftSize = new Size(25, 25);
            TextCari.IconRight = (Image)resources.GetObject("TextCari.IconRight");
            TextCari.IconRightOffset = new Point(5, 0);
            TextCari.IconRightSize = new Size(25, 25);
            TextCari.Location = new Point(598, 12);
            TextCari.Name = "TextCari";
            TextCari.PasswordChar = '\0';
            TextCari.PlaceholderText = "CARI DATA";
            TextCari.SelectedText = "";
            TextCari.Size = new Size(250, 34);
            TextCari.TabIndex = 6;
            TextCari.TabStop = false;
            TextCari.TextOffset = new Point(7, 0);
            TextCari.TextChanged += TextCari_TextChanged;
            // 
            // ButtonRefresh
            // 
            ButtonRefresh.Animated = true;
            ButtonRefresh.BackColor = Color.Transparent;
            ButtonRefresh.BorderRadius = 5;
            ButtonRefresh.Cursor = Cursors.Hand;
            ButtonRefresh.FillColor = Color.SeaGreen;
            ButtonRefresh.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonRefresh.ForeColor = Color.White;
            ButtonRefresh.Image = (Image)resources.GetObject("ButtonRefresh.Image");
            ButtonRefresh.ImageAlign = HorizontalAlignment.Left;
            ButtonRefresh.ImageOffset = new Point(-2, 0);
            ButtonRefresh.Location = new Point(304, 12);
            ButtonRefresh.Name = "ButtonRefresh";
            ButtonRefresh.Size = new Size(101, 34);
            ButtonRefresh.TabIndex = 4;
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
            ButtonHapus.Cursor = Cursors.Hand;
            ButtonHapus.Enabled = false;
            ButtonHapus.FillColor = Color.OrangeRed;
            ButtonHapus.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonHapus.ForeColor = Color.White;
            ButtonHapus.Image = (Image)resources.GetObject("ButtonHapus.Image");
            ButtonHapus.ImageAlign = HorizontalAlignment.Left;
            ButtonHapus.ImageOffset = new Point(-2, 0);
            ButtonHapus.Location = new Point(208, 12);
            ButtonHapus.Name = "ButtonHapus";
            ButtonHapus.Size = new Size(90, 34);
            ButtonHapus.TabIndex = 3;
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
            ButtonUbah.Cursor = Cursors.Hand;
            ButtonUbah.Enabled = false;
            ButtonUbah.FillColor = Color.DarkOrange;
            ButtonUbah.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonUbah.ForeColor = Color.White;
            ButtonUbah.Image = (Image)resources.GetObject("ButtonUbah.Image");
            ButtonUbah.ImageAlign = HorizontalAlignment.Left;
            ButtonUbah.ImageOffset = new Point(-2, 0);
            ButtonUbah.Location = new Point(118, 12);
            ButtonUbah.Name = "ButtonUbah";
            ButtonUbah.Size = new Size(84, 34);
            ButtonUbah.TabIndex = 2;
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
            ButtonTambah.Cursor = Cursors.Hand;
            ButtonTambah.FillColor = Color.DodgerBlue;
            ButtonTambah.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonTambah.ForeColor = Color.White;
            ButtonTambah.Image = (Image)resources.GetObject("ButtonTambah.Image");
            ButtonTambah.ImageAlign = HorizontalAlignment.Left;
            ButtonTambah.ImageOffset = new Point(-2, 0);
            ButtonTambah.Location = new Point(12, 12);
            ButtonTambah.Name = "ButtonTambah";
            ButtonTambah.Size = new Size(100, 34);
            ButtonTambah.TabIndex = 1;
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
            ButtonMenu.Cursor = Cursors.Hand;
            ButtonMenu.FillColor = Color.White;
            ButtonMenu.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonMenu.ForeColor = Color.Silver;
            ButtonMenu.HoverState.FillColor = Color.Gainsboro;
            ButtonMenu.HoverState.ForeColor = Color.DimGray;
            ButtonMenu.Image = (Image)resources.GetObject("ButtonMenu.Image");
            ButtonMenu.Location = new Point(411, 12);
            ButtonMenu.Name = "ButtonMenu";
            ButtonMenu.PressedColor = Color.WhiteSmoke;
            ButtonMenu.Size = new Size(31, 34);
            ButtonMenu.TabIndex = 5;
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
            ButtonTutup.Cursor = Cursors.Hand;
            ButtonTutup.FillColor = Color.White;
            ButtonTutup.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonTutup.ForeColor = Color.Silver;
            ButtonTutup.HoverState.FillColor = Color.Gainsboro;
            ButtonTutup.HoverState.ForeColor = Color.DimGray;
            ButtonTutup.Image = (Image)resources.GetObject("ButtonTutup.Image");
            ButtonTutup.Location = new Point(854, 12);
            ButtonTutup.Name = "ButtonTutup";
            ButtonTutup.PressedColor = Color.OrangeRed;
            ButtonTutup.Size = new Size(34, 34);
            ButtonTutup.TabIndex = 7;
            ButtonTutup.TabStop = false;
            ButtonTutup.TextOffset = new Point(0, -1);
            ButtonTutup.Click += ButtonTutup_Click;
            // 
            // cmsMenu
            // 
            cmsMenu.Items.AddRange(new ToolStripItem[]
            {
                TsmInputPlt,
                TsmVerifikasi,
                toolStripSeparator2,
                TsmHapusFace,
                TsmResetPassword,
                toolStripSeparator1,
                TsmExportXls,
                TsmExportPdf
            });
            cmsMenu.Name = "cmsMenu";
            cmsMenu.Size = new Size(189, 188);
            // 
            // TsmInputPlt
            // 
            TsmInputPlt.Enabled = false;
            TsmInputPlt.Image = (Image)resources.GetObject("TsmInputPlt.Image");
            TsmInputPlt.ImageScaling = ToolStripItemImageScaling.None;
            TsmInputPlt.Name = "TsmInputPlt";
            TsmInputPlt.Size = new Size(188, 30);
            TsmInputPlt.Text = "PLT...";
            TsmInputPlt.Click += TsmInputPlt_Click;
            // 
            // TsmVerifikasi
            // 
            TsmVerifikasi.Enabled = false;
            TsmVerifikasi.Name = "TsmVerifikasi";
            TsmVerifikasi.Size = new Size(188, 30);
            TsmVerifikasi.Text = "Verifikasi Pegawai...";
            TsmVerifikasi.Click += TsmVerifikasi_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(185, 6);
            // 
            // TsmHapusFace
            // 
            TsmHapusFace.Enabled = false;
            TsmHapusFace.Image = (Image)resources.GetObject("TsmHapusFace.Image");
            TsmHapusFace.ImageScaling = ToolStripItemImageScaling.None;
            TsmHapusFace.Name = "TsmHapusFace";
            TsmHapusFace.Size = new Size(188, 30);
            TsmHapusFace.Text = "Hapus Face ID...";
            TsmHapusFace.Click += TsmHapusFace_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(185, 6);
            // 
            // TsmExportXls
            // 
            TsmExportXls.Image = (Image)resources.GetObject("TsmExportXls.Image");
            TsmExportXls.ImageScaling = ToolStripItemImageScaling.None;
            TsmExportXls.Name = "TsmExportXls";
            TsmExportXls.Size = new Size(188, 30);
            TsmExportXls.Text = "Export ke Excel...";
            TsmExportXls.Click += TsmExportXls_Click;
            // 
            // TsmExportPdf
            // 
            TsmExportPdf.Image = (Image)resources.GetObject("TsmExportPdf.Image");
            TsmExportPdf.ImageScaling = ToolStripItemImageScaling.None;
            TsmExportPdf.Name = "TsmExportPdf";
            TsmExportPdf.Size = new Size(188, 30);
            TsmExportPdf.Text = "Export ke PDF...";
            TsmExportPdf.Click += TsmExportPdf_Click;
            // 
            // TsmResetPassword
            // 
            TsmResetPassword.Enabled = false;
            TsmResetPassword.Image = (Image)resources.GetObject("TsmResetPassword.Image");
            TsmResetPassword.ImageScaling = ToolStripItemImageScaling.None;
            TsmResetPassword.Name = "TsmResetPassword";
            TsmResetPassword.Size = new Size(188, 30);
            TsmResetPassword.Text = "Reset Passwrod";
            TsmResetPassword.Click += TsmResetPassword_Click;
            // 
            // DataPegawai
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
            DoubleBuffered = true;
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "DataPegawai";
            Text = "Data Pegawai";
            FormClosed += DataPegawai_FormClosed;
            Load += DataPegawai_Load;
            Shown += DataPegawai_Shown;
            ((ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((ISupportInitialize)DataGGC).EndInit();
            ((ISupportInitialize)gridGroupingControl1).EndInit();
            cmsMenu.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion ======= DESIGNER =======
    }
}
