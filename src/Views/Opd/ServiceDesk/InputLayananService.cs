/*
 * A borderless form for entering a service name, saving it through the controller and showing the
 * saved services in a grid. The controller fills DataGGC when the form loads and again after each
 * successful save. A save first checks the trimmed text, then awaits the controller and, on
 * success, clears the box. Selecting a grid row stores that row's layanan_id in _idData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace id.go.torlator.mhdoc.Views.Opd.ServiceDesk
{
    public sealed class InputLayananService : Form
    {
        private readonly ServiceDeskController _controller = new ServiceDeskController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// Null until a grid row is selected, then that row's layanan_id.
        /// </summary>
        private int? _idData = null;

        private IContainer components;
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private Label LabelH1;
        private Label LabelH2;
        private Label LabelDinasKel;
        private Label label1;
        private Guna.UI2.WinForms.Guna2TextBox TextNama;
        private ShapeContainer shapeContainer1;
        private RectangleShape ShapeButtonBar;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl DataGGC;
        private Label label3;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;

        public InputLayananService()
        {
            InitializeComponent();

            // Runs after InitializeComponent so these colours replace the designer's white fill.
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }
        /// <summary>
        /// A blank name throws, and the catch shows the message as a warning and returns false. For
        /// example, "   " trims to length 0 and is rejected.
        /// </summary>
        private bool ValidasiInput()
        {
            try
            {
                if (TextNama.Text.Trim().Length == 0)
                    throw new Exception("Masukan nama layanan.");
                
                return true;
            }
            catch (Exception ex)
            {
                _notifHelper.MsgBoxWarning(ex.Message, "");
                return false;
            }
        }

        #region events

        private void InputLayananService_Load(object sender, EventArgs e)
        {
            _controller.GetDataLayanan(DataGGC, this);
        }
        /// <summary>
        /// On a failed save the text stays and focus returns so the user can correct it. On success
        /// the box is cleared and the grid reloaded so the new entry appears.
        /// </summary>
        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (!ValidasiInput()) return;

            var statusSimpan = await _controller.SimpanLayanan(TextNama.Text.Trim(), this);

            if (!statusSimpan)
            {
                TextNama.Focus();
                return;
            }

            TextNama.Text = "";
            TextNama.Focus();

            _controller.GetDataLayanan(DataGGC, this);
        }
        private void DataGGC_TableControlCurrentCellActivating(object sender, Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCurrentCellActivatingEventArgs e)
        {
            // Moves every cell activation to column 0, whichever cell was clicked.
            e.Inner.ColIndex = 0;
        }
        private void DataGGC_SelectedRecordsChanged(object sender, Syncfusion.Grouping.SelectedRecordsChangedEventArgs e)
        {
            _idData = DataGridHelper.GetCellValue<int>(DataGGC, "layanan_id");
        }
        private void DataGGC_TableControlCurrentCellKeyDown(object sender, Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlKeyEventArgs e)
        {
            if (_idData == null) return;
        }

        #endregion

        /// <summary>
        /// BorderlessForm1 and DragControl1 were created with components, so disposing it releases
        /// them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// DataGGC starts hidden over the "Tidak ada data" label. DragControl1 lets the title panel
        /// drag the frameless window, and AcceptButton makes Enter trigger a save.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(InputLayananService));
            PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            LabelH1 = new Label();
            LabelH2 = new Label();
            LabelDinasKel = new Label();
            label1 = new Label();
            TextNama = new Guna.UI2.WinForms.Guna2TextBox();
            shapeContainer1 = new ShapeContainer();
            ShapeButtonBar = new RectangleShape();
            BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(components);
            DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(components);
            gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            DataGGC = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            label3 = new Label();
            ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
            ((ISupportInitialize)PanelWindowTitle).BeginInit();
            PanelWindowTitle.SuspendLayout();
            ((ISupportInitialize)gradientPanel1).BeginInit();
            gradientPanel1.SuspendLayout();
            ((ISupportInitialize)DataGGC).BeginInit();
            SuspendLayout();
            // 
            // PanelWindowTitle
            // 
            PanelWindowTitle.BackColor = Color.Transparent;
            PanelWindowTitle.Border3DStyle = Border3DStyle.Flat;
            PanelWindowTitle.BorderColor = Color.Silver;
            PanelWindowTitle.BorderSides = Border3DSide.Bottom;
            PanelWindowTitle.BorderStyle = BorderStyle.None;
            PanelWindowTitle.Controls.Add(ButtonClose);
            PanelWindowTitle.Controls.Add(LabelH1);
            PanelWindowTitle.Controls.Add(LabelH2);
            PanelWindowTitle.Dock = DockStyle.Top;
            PanelWindowTitle.Location = new Point(0, 0);
            PanelWindowTitle.Name = "PanelWindowTitle";
            PanelWindowTitle.Size = new Size(535, 45);
            PanelWindowTitle.TabIndex = 9;
            // 
            // ButtonClose
            // 
            ButtonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ButtonClose.Animated = true;
            ButtonClose.BackColor = Color.Transparent;
            ButtonClose.BorderRadius = 7;
            ButtonClose.Cursor = Cursors.Hand;
            ButtonClose.CustomizableEdges.BottomRight = false;
            ButtonClose.CustomizableEdges.TopLeft = false;
            ButtonClose.FillColor = Color.FromArgb(197, 39, 38);
            ButtonClose.IconColor = Color.White;
            ButtonClose.Location = new Point(486, -1);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new Size(50, 27);
            ButtonClose.TabIndex = 65;
            ButtonClose.TabStop = false;
            // 
            // LabelH1
            // 
            LabelH1.AutoSize = true;
            LabelH1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelH1.ForeColor = Color.DimGray;
            LabelH1.Location = new Point(25, 9);
            LabelH1.Name = "LabelH1";
            LabelH1.Size = new Size(159, 20);
            LabelH1.TabIndex = 15;
            LabelH1.Text = "Layanan Service Desk";
            // 
            // LabelH2
            // 
            LabelH2.AutoSize = true;
            LabelH2.Font = new Font("Segoe UI", 9F, FontStyle.Italic, GraphicsUnit.Point, 0);
            LabelH2.ForeColor = Color.DimGray;
            LabelH2.Location = new Point(26, 30);
            LabelH2.Name = "LabelH2";
            LabelH2.Size = new Size(131, 15);
            LabelH2.TabIndex = 17;
            LabelH2.Text = "Tambah Data Layanan";
            // 
            // LabelDinasKel
            // 
            LabelDinasKel.AutoSize = true;
            LabelDinasKel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelDinasKel.Location = new Point(26, 80);
            LabelDinasKel.Name = "LabelDinasKel";
            LabelDinasKel.Size = new Size(86, 15);
            LabelDinasKel.TabIndex = 11;
            LabelDinasKel.Text = "Nama Layanan";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(26, 144);
            label1.Name = "label1";
            label1.Size = new Size(81, 15);
            label1.TabIndex = 41;
            label1.Text = "Nama Singkat";
            // 
            // TextNama
            // 
            TextNama.Animated = true;
            TextNama.BorderRadius = 5;
            TextNama.CharacterCasing = CharacterCasing.Upper;
            TextNama.Cursor = Cursors.IBeam;
            TextNama.DefaultText = "";
            TextNama.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            TextNama.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            TextNama.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            TextNama.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            TextNama.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            TextNama.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextNama.ForeColor = Color.FromArgb(68, 88, 112);
            TextNama.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            TextNama.Location = new Point(29, 98);
            TextNama.Name = "TextNama";
            TextNama.PasswordChar = '\0';
            TextNama.PlaceholderText = "";
            TextNama.SelectedText = "";
            TextNama.Size = new Size(442, 36);
            TextNama.TabIndex = 0;
            // 
            // shapeContainer1
            // 
            shapeContainer1.Location = new Point(0, 0);
            shapeContainer1.Margin = new Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Shape[] { ShapeButtonBar });
            shapeContainer1.Size = new Size(535, 554);
            shapeContainer1.TabIndex = 56;
            shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            ShapeButtonBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ShapeButtonBar.BackColor = Color.White;
            ShapeButtonBar.BorderColor = Color.White;
            ShapeButtonBar.Enabled = false;
            ShapeButtonBar.FillColor = Color.White;
            ShapeButtonBar.FillStyle = FillStyle.Solid;
            ShapeButtonBar.Location = new Point(-8, 491);
            ShapeButtonBar.Name = "ShapeButtonBar";
            ShapeButtonBar.Size = new Size(546, 66);
            // 
            // BorderlessForm1
            // 
            BorderlessForm1.BorderRadius = 7;
            BorderlessForm1.ContainerControl = this;
            BorderlessForm1.DockIndicatorTransparencyValue = 0.6D;
            BorderlessForm1.DragForm = false;
            BorderlessForm1.ResizeForm = false;
            BorderlessForm1.ShadowColor = Color.DimGray;
            BorderlessForm1.TransparentWhileDrag = true;
            // 
            // DragControl1
            // 
            DragControl1.ContainerControl = this;
            DragControl1.DockIndicatorTransparencyValue = 0.6D;
            DragControl1.TargetControl = PanelWindowTitle;
            DragControl1.UseTransparentDrag = true;
            // 
            // gradientPanel1
            // 
            gradientPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel1.BackColor = Color.White;
            gradientPanel1.BorderColor = Color.Silver;
            gradientPanel1.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel1.Controls.Add(DataGGC);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Location = new Point(29, 162);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new Size(478, 292);
            gradientPanel1.TabIndex = 57;
            gradientPanel1.TabStop = true;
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
            DataGGC.Size = new Size(476, 290);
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
            DataGGC.TableControlCurrentCellKeyDown += new Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlKeyEventHandler(DataGGC_TableControlCurrentCellKeyDown);
            DataGGC.TableControlCurrentCellActivating += new Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCurrentCellActivatingEventHandler(DataGGC_TableControlCurrentCellActivating);
            DataGGC.SelectedRecordsChanged += new Syncfusion.Grouping.SelectedRecordsChangedEventHandler(DataGGC_SelectedRecordsChanged);
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Silver;
            label3.Location = new Point(3, 125);
            label3.Name = "label3";
            label3.Size = new Size(470, 41);
            label3.TabIndex = 24;
            label3.Text = "Tidak ada data";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ButtonSimpan
            // 
            ButtonSimpan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ButtonSimpan.Animated = true;
            ButtonSimpan.BackColor = Color.Transparent;
            ButtonSimpan.BorderColor = Color.FromArgb(213, 218, 223);
            ButtonSimpan.BorderRadius = 5;
            ButtonSimpan.BorderThickness = 1;
            ButtonSimpan.Cursor = Cursors.Hand;
            ButtonSimpan.CustomImages.Image = (Image)resources.GetObject("resource.Image");
            ButtonSimpan.CustomImages.ImageAlign = HorizontalAlignment.Center;
            ButtonSimpan.CustomImages.ImageOffset = new Point(0, -1);
            ButtonSimpan.FillColor = Color.White;
            ButtonSimpan.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonSimpan.ForeColor = Color.Silver;
            ButtonSimpan.HoverState.FillColor = Color.Gainsboro;
            ButtonSimpan.HoverState.ForeColor = Color.DimGray;
            ButtonSimpan.ImageSize = new Size(18, 18);
            ButtonSimpan.Location = new Point(477, 98);
            ButtonSimpan.Name = "ButtonSimpan";
            ButtonSimpan.PressedColor = Color.WhiteSmoke;
            ButtonSimpan.Size = new Size(30, 36);
            ButtonSimpan.TabIndex = 1;
            ButtonSimpan.TabStop = false;
            ButtonSimpan.Text = "Simpan Layanan";
            ButtonSimpan.Click += new EventHandler(ButtonSimpan_Click);
            // 
            // InputLayananService
            // 
            AcceptButton = ButtonSimpan;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(535, 554);
            Controls.Add(ButtonSimpan);
            Controls.Add(TextNama);
            Controls.Add(label1);
            Controls.Add(LabelDinasKel);
            Controls.Add(PanelWindowTitle);
            Controls.Add(gradientPanel1);
            Controls.Add(shapeContainer1);
            DoubleBuffered = true;
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InputLayananService";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Input Pegawai";
            Load += new EventHandler(InputLayananService_Load);
            ((ISupportInitialize)PanelWindowTitle).EndInit();
            PanelWindowTitle.ResumeLayout(false);
            PanelWindowTitle.PerformLayout();
            ((ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((ISupportInitialize)DataGGC).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
