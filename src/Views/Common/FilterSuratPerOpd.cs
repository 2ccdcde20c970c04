/*
 * A borderless dialog that asks for an office, a month and a year, and hands them back through
 * public fields. The caller sets JenisData before the form loads. On Load, JenisData picks which
 * table's distinct years fill the year list, and the office list is filled with the "0" set. The
 * Dinas and Kelurahan links refill that same office list with the "0" or "1" set. When OK passes
 * its check, it sets IdOpd, Bulan, Tahun and IsSelected, then closes the form.
 */
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using System;
using System.Windows.Forms;

namespace id.go.torlator.mhdoc.Views.Common
{
    public sealed class FilterSuratPerOpd : Form
    {
        /// <summary>
        /// "SM", "SK" and "SH" choose the surat_masuk, surat_keluar or surat_khusus table. Any
        /// other value leaves the heading at its default and the year list empty, so OK can never
        /// pass its check.
        /// </summary>
        public string JenisData;
        /// <summary>
        /// Only a successful OK sets this, so the caller reads it after the dialog closes to tell a
        /// choice from a cancel.
        /// </summary>
        public bool IsSelected = false;
        /// <summary>
        /// These three hold meaningful values only when IsSelected is true.
        /// </summary>
        public int IdOpd;
        public int Bulan;
        public int Tahun;

        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label LabelH2;
        private System.Windows.Forms.Label LabelDinasKel;
        private Guna.UI2.WinForms.Guna2Button ButtonPilih;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private Guna.UI2.WinForms.Guna2ComboBox ComboTahun;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2ComboBox ComboBulan;
        private System.Windows.Forms.Label label2;
        private Guna.UI2.WinForms.Guna2ComboBox ComboDinas;
        private System.Windows.Forms.Label LabelKel;
        private System.Windows.Forms.Label LabelDinas;

        private readonly DisposisiController _controller = new DisposisiController();
        private readonly OpdController _opdController = new OpdController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        public FilterSuratPerOpd()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the shared theme colours replace the designer's
            // values, such as the button bar's white fill.
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void LoadData()
        {
            switch (JenisData)
            {
                case "SM":
                    LabelH2.Text = @"Ambil data Surat Masuk";
                    _controller.FillComboTahun("SELECT DISTINCT(Year(tanggal_surat)) as Tahun FROM surat_masuk ORDER BY YEAR(tanggal_surat) ASC", ComboTahun, this);
                    break;
                case "SK":
                    LabelH2.Text = @"Ambil data Surat Keluar";
                    _controller.FillComboTahun("SELECT DISTINCT(Year(tanggal_surat)) as Tahun FROM surat_keluar ORDER BY YEAR(tanggal_surat) ASC", ComboTahun, this);
                    break;
                case "SH":
                    LabelH2.Text = @"Ambil data dokumen";
                    _controller.FillComboTahun("SELECT DISTINCT(Year(tanggal_surat)) as Tahun FROM surat_khusus ORDER BY YEAR(tanggal_surat) ASC", ComboTahun, this);
                    break;
            }

            // Every load starts on the "0" office set, the same one the Dinas link restores,
            // whatever set was shown before.
            LabelDinasKel.Text = @"Nama Dinas";
            _opdController.FillComboDinasKel("0", ComboDinas, this);
        }

        private void FilterSuratPerOpd_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LabelDinas_Click(object sender, EventArgs e)
        {
            LabelDinasKel.Text = @"Nama Dinas";
            _opdController.FillComboDinasKel("0", ComboDinas, this);
        }

        private void LabelKel_Click(object sender, EventArgs e)
        {
            // Refilling the list swaps the office set, so any office picked earlier must be picked
            // again.
            LabelDinasKel.Text = @"Nama Kelurahan";
            _opdController.FillComboDinasKel("1", ComboDinas, this);
        }

        private void ButtonSimpan_Click(object sender, EventArgs e)
        {
            // An office, a month and a year must be picked; otherwise the dialog stays open and
            // IsSelected stays false.
            if (ComboDinas.SelectedValue == null || ComboBulan.SelectedIndex < 0 || !int.TryParse(ComboTahun.Text, out _))
            {
                _notifHelper.MsgBoxWarning("Pilih OPD, bulan dan tahun.", "");
                return;
            }
            // The office list's value is the integer id.
            IdOpd = int.Parse(ComboDinas.SelectedValue.ToString());
            // SelectedIndex is zero-based and the month list runs January to December, so JANUARI
            // gives 1 and DESEMBER gives 12.
            Bulan = ComboBulan.SelectedIndex + 1;
            // Reads the year from the shown text; the year list holds only integer text.
            Tahun = int.Parse(ComboTahun.Text);
            // Set only once all three values are read.
            IsSelected = true;
            // No DialogResult is set here, so callers rely on IsSelected rather than on the result
            // of ShowDialog.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The month list order fixes the index-to-month mapping used by OK. The year and office
        /// lists start empty and are filled at Load. DragControl1 moves the borderless window by
        /// its title panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterSuratPerOpd));
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.LabelH1 = new System.Windows.Forms.Label();
            this.LabelH2 = new System.Windows.Forms.Label();
            this.LabelDinasKel = new System.Windows.Forms.Label();
            this.ButtonPilih = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            this.ComboBulan = new Guna.UI2.WinForms.Guna2ComboBox();
            this.ComboTahun = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ComboDinas = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LabelKel = new System.Windows.Forms.Label();
            this.LabelDinas = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).BeginInit();
            this.PanelWindowTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelWindowTitle
            // 
            this.PanelWindowTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelWindowTitle.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.PanelWindowTitle.BorderColor = System.Drawing.Color.Silver;
            this.PanelWindowTitle.BorderSides = System.Windows.Forms.Border3DSide.Bottom;
            this.PanelWindowTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PanelWindowTitle.Controls.Add(this.ButtonClose);
            this.PanelWindowTitle.Controls.Add(this.LabelH1);
            this.PanelWindowTitle.Controls.Add(this.LabelH2);
            this.PanelWindowTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelWindowTitle.Location = new System.Drawing.Point(0, 0);
            this.PanelWindowTitle.Name = "PanelWindowTitle";
            this.PanelWindowTitle.Size = new System.Drawing.Size(484, 45);
            this.PanelWindowTitle.TabIndex = 9;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonClose.Animated = true;
            this.ButtonClose.BackColor = System.Drawing.Color.Transparent;
            this.ButtonClose.BorderRadius = 7;
            this.ButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonClose.CustomizableEdges.BottomRight = false;
            this.ButtonClose.CustomizableEdges.TopLeft = false;
            this.ButtonClose.FillColor = System.Drawing.Color.FromArgb(197, 39, 38);
            this.ButtonClose.HoverState.Parent = this.ButtonClose;
            this.ButtonClose.IconColor = System.Drawing.Color.White;
            this.ButtonClose.Location = new System.Drawing.Point(435, -1);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.ShadowDecoration.Parent = this.ButtonClose;
            this.ButtonClose.Size = new System.Drawing.Size(50, 27);
            this.ButtonClose.TabIndex = 22;
            this.ButtonClose.TabStop = false;
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH1.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH1.Location = new System.Drawing.Point(25, 9);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Size = new System.Drawing.Size(88, 20);
            this.LabelH1.TabIndex = 15;
            this.LabelH1.Text = "Ambil Data";
            // 
            // LabelH2
            // 
            this.LabelH2.AutoSize = true;
            this.LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH2.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH2.Location = new System.Drawing.Point(26, 30);
            this.LabelH2.Name = "LabelH2";
            this.LabelH2.Size = new System.Drawing.Size(96, 15);
            this.LabelH2.TabIndex = 17;
            this.LabelH2.Text = "Ambil data surat";
            // 
            // LabelDinasKel
            // 
            this.LabelDinasKel.AutoSize = true;
            this.LabelDinasKel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDinasKel.Location = new System.Drawing.Point(26, 80);
            this.LabelDinasKel.Name = "LabelDinasKel";
            this.LabelDinasKel.Size = new System.Drawing.Size(71, 15);
            this.LabelDinasKel.TabIndex = 11;
            this.LabelDinasKel.Text = "Nama Dinas";
            // 
            // ButtonPilih
            // 
            this.ButtonPilih.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonPilih.Animated = true;
            this.ButtonPilih.BorderRadius = 5;
            this.ButtonPilih.CheckedState.Parent = this.ButtonPilih;
            this.ButtonPilih.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonPilih.CustomImages.Parent = this.ButtonPilih;
            this.ButtonPilih.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonPilih.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonPilih.ForeColor = System.Drawing.Color.White;
            this.ButtonPilih.HoverState.Parent = this.ButtonPilih;
            this.ButtonPilih.Location = new System.Drawing.Point(356, 252);
            this.ButtonPilih.Name = "ButtonPilih";
            this.ButtonPilih.ShadowDecoration.Parent = this.ButtonPilih;
            this.ButtonPilih.Size = new System.Drawing.Size(100, 38);
            this.ButtonPilih.TabIndex = 5;
            this.ButtonPilih.Text = "OK";
            this.ButtonPilih.Click += new System.EventHandler(this.ButtonSimpan_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.ShapeButtonBar});
            this.shapeContainer1.Size = new System.Drawing.Size(484, 300);
            this.shapeContainer1.TabIndex = 56;
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShapeButtonBar.BackColor = System.Drawing.Color.White;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.White;
            this.ShapeButtonBar.Enabled = false;
            this.ShapeButtonBar.FillColor = System.Drawing.Color.White;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(-8, 237);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(495, 66);
            // 
            // BorderlessForm1
            // 
            this.BorderlessForm1.BorderRadius = 7;
            this.BorderlessForm1.ContainerControl = this;
            this.BorderlessForm1.DragForm = false;
            this.BorderlessForm1.ResizeForm = false;
            this.BorderlessForm1.ShadowColor = System.Drawing.Color.DimGray;
            // 
            // DragControl1
            // 
            this.DragControl1.ContainerControl = this;
            this.DragControl1.TargetControl = this.PanelWindowTitle;
            // 
            // ComboBulan
            // 
            this.ComboBulan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboBulan.Animated = true;
            this.ComboBulan.BackColor = System.Drawing.Color.Transparent;
            this.ComboBulan.BorderRadius = 5;
            this.ComboBulan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBulan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBulan.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboBulan.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboBulan.FocusedState.Parent = this.ComboBulan;
            this.ComboBulan.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ComboBulan.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.ComboBulan.HoverState.Parent = this.ComboBulan;
            this.ComboBulan.ItemHeight = 30;
            this.ComboBulan.Items.AddRange(new object[] {
            "JANUARI",
            "FEBRUARI",
            "MARET",
            "APRIL",
            "MEI",
            "JUNI",
            "JULI",
            "AGUSTUS",
            "SEPTEMBER",
            "OKTOBER",
            "NOVEMBER",
            "DESEMBER"});
            this.ComboBulan.ItemsAppearance.Parent = this.ComboBulan;
            this.ComboBulan.Location = new System.Drawing.Point(28, 162);
            this.ComboBulan.Name = "ComboBulan";
            this.ComboBulan.ShadowDecoration.Parent = this.ComboBulan;
            this.ComboBulan.Size = new System.Drawing.Size(211, 36);
            this.ComboBulan.TabIndex = 3;
            // 
            // ComboTahun
            // 
            this.ComboTahun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboTahun.Animated = true;
            this.ComboTahun.BackColor = System.Drawing.Color.Transparent;
            this.ComboTahun.BorderRadius = 5;
            this.ComboTahun.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboTahun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboTahun.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboTahun.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboTahun.FocusedState.Parent = this.ComboTahun;
            this.ComboTahun.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ComboTahun.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.ComboTahun.HoverState.Parent = this.ComboTahun;
            this.ComboTahun.ItemHeight = 30;
            this.ComboTahun.ItemsAppearance.Parent = this.ComboTahun;
            this.ComboTahun.Location = new System.Drawing.Point(245, 162);
            this.ComboTahun.Name = "ComboTahun";
            this.ComboTahun.ShadowDecoration.Parent = this.ComboTahun;
            this.ComboTahun.Size = new System.Drawing.Size(211, 36);
            this.ComboTahun.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(26, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 58;
            this.label1.Text = "Bulan";
            // 
            // ComboDinas
            // 
            this.ComboDinas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboDinas.Animated = true;
            this.ComboDinas.BackColor = System.Drawing.Color.Transparent;
            this.ComboDinas.BorderRadius = 5;
            this.ComboDinas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboDinas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboDinas.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboDinas.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboDinas.FocusedState.Parent = this.ComboDinas;
            this.ComboDinas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ComboDinas.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.ComboDinas.HoverState.Parent = this.ComboDinas;
            this.ComboDinas.ItemHeight = 30;
            this.ComboDinas.ItemsAppearance.Parent = this.ComboDinas;
            this.ComboDinas.Location = new System.Drawing.Point(28, 98);
            this.ComboDinas.Name = "ComboDinas";
            this.ComboDinas.ShadowDecoration.Parent = this.ComboDinas;
            this.ComboDinas.Size = new System.Drawing.Size(428, 36);
            this.ComboDinas.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(242, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 15);
            this.label2.TabIndex = 61;
            this.label2.Text = "Tahun";
            // 
            // LabelKel
            // 
            this.LabelKel.AutoSize = true;
            this.LabelKel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelKel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKel.ForeColor = System.Drawing.Color.DodgerBlue;
            this.LabelKel.Location = new System.Drawing.Point(400, 80);
            this.LabelKel.Name = "LabelKel";
            this.LabelKel.Size = new System.Drawing.Size(60, 15);
            this.LabelKel.TabIndex = 1;
            this.LabelKel.Text = "Kelurahan";
            this.LabelKel.Click += new System.EventHandler(this.LabelKel_Click);
            // 
            // LabelDinas
            // 
            this.LabelDinas.AutoSize = true;
            this.LabelDinas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelDinas.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDinas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.LabelDinas.Location = new System.Drawing.Point(358, 80);
            this.LabelDinas.Name = "LabelDinas";
            this.LabelDinas.Size = new System.Drawing.Size(36, 15);
            this.LabelDinas.TabIndex = 0;
            this.LabelDinas.Text = "Dinas";
            this.LabelDinas.Click += new System.EventHandler(this.LabelDinas_Click);
            // 
            // FilterSuratPerOpd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 300);
            this.Controls.Add(this.LabelKel);
            this.Controls.Add(this.LabelDinas);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ComboTahun);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ComboBulan);
            this.Controls.Add(this.ButtonPilih);
            this.Controls.Add(this.LabelDinasKel);
            this.Controls.Add(this.PanelWindowTitle);
            this.Controls.Add(this.ComboDinas);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterSuratPerOpd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pilih Data";
            this.Load += new System.EventHandler(this.FilterSuratPerOpd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
            this.PanelWindowTitle.ResumeLayout(false);
            this.PanelWindowTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
