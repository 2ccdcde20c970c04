namespace id.go.torlator.mhdoc.Views.Admin
{
    partial class PengaturanData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PengaturanData));
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.LabelH1 = new System.Windows.Forms.Label();
            this.LabelH2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.LabelDinasKel = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            this.ComboUrut = new Guna.UI2.WinForms.Guna2ComboBox();
            this.UpDownHari = new Guna.UI2.WinForms.Guna2NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).BeginInit();
            this.PanelWindowTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownHari)).BeginInit();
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
            this.PanelWindowTitle.Size = new System.Drawing.Size(375, 45);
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
            this.ButtonClose.Location = new System.Drawing.Point(326, -1);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.ShadowDecoration.Parent = this.ButtonClose;
            this.ButtonClose.Size = new System.Drawing.Size(50, 27);
            this.ButtonClose.TabIndex = 18;
            this.ButtonClose.TabStop = false;
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH1.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH1.Location = new System.Drawing.Point(25, 9);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Size = new System.Drawing.Size(90, 20);
            this.LabelH1.TabIndex = 15;
            this.LabelH1.Text = "Pengaturan";
            // 
            // LabelH2
            // 
            this.LabelH2.AutoSize = true;
            this.LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH2.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH2.Location = new System.Drawing.Point(26, 30);
            this.LabelH2.Name = "LabelH2";
            this.LabelH2.Size = new System.Drawing.Size(153, 15);
            this.LabelH2.TabIndex = 17;
            this.LabelH2.Text = "Pengaturan Tampilan Data";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(26, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 15);
            this.label10.TabIndex = 11;
            this.label10.Text = "Urutkan Data";
            // 
            // ButtonSimpan
            // 
            this.ButtonSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSimpan.Animated = true;
            this.ButtonSimpan.BorderRadius = 5;
            this.ButtonSimpan.CheckedState.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonSimpan.CustomImages.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Enabled = false;
            this.ButtonSimpan.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSimpan.ForeColor = System.Drawing.Color.White;
            this.ButtonSimpan.HoverState.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Location = new System.Drawing.Point(247, 249);
            this.ButtonSimpan.Name = "ButtonSimpan";
            this.ButtonSimpan.ShadowDecoration.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Size = new System.Drawing.Size(100, 38);
            this.ButtonSimpan.TabIndex = 2;
            this.ButtonSimpan.Text = "SIMPAN";
            this.ButtonSimpan.Click += new System.EventHandler(this.ButtonSimpan_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.ShapeButtonBar});
            this.shapeContainer1.Size = new System.Drawing.Size(375, 299);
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
            this.ShapeButtonBar.Location = new System.Drawing.Point(-8, 236);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(386, 66);
            // 
            // LabelDinasKel
            // 
            this.LabelDinasKel.AutoSize = true;
            this.LabelDinasKel.BackColor = System.Drawing.SystemColors.Control;
            this.LabelDinasKel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDinasKel.Location = new System.Drawing.Point(26, 144);
            this.LabelDinasKel.Name = "LabelDinasKel";
            this.LabelDinasKel.Size = new System.Drawing.Size(57, 15);
            this.LabelDinasKel.TabIndex = 59;
            this.LabelDinasKel.Text = "Total Hari";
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
            // ComboUrut
            // 
            this.ComboUrut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboUrut.Animated = true;
            this.ComboUrut.BackColor = System.Drawing.Color.Transparent;
            this.ComboUrut.BorderRadius = 5;
            this.ComboUrut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboUrut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboUrut.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboUrut.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboUrut.FocusedState.Parent = this.ComboUrut;
            this.ComboUrut.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ComboUrut.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.ComboUrut.HoverState.Parent = this.ComboUrut;
            this.ComboUrut.ItemHeight = 30;
            this.ComboUrut.Items.AddRange(new object[] {
            "TANGGAL (LAMA > BARU)",
            "TANGGAL (BARU > LAMA)"});
            this.ComboUrut.ItemsAppearance.Parent = this.ComboUrut;
            this.ComboUrut.Location = new System.Drawing.Point(28, 98);
            this.ComboUrut.Name = "ComboUrut";
            this.ComboUrut.ShadowDecoration.Parent = this.ComboUrut;
            this.ComboUrut.Size = new System.Drawing.Size(318, 36);
            this.ComboUrut.TabIndex = 0;
            this.ComboUrut.SelectionChangeCommitted += new System.EventHandler(this.ComboUrut_SelectionChangeCommitted);
            // 
            // UpDownHari
            // 
            this.UpDownHari.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UpDownHari.BackColor = System.Drawing.Color.Transparent;
            this.UpDownHari.BorderRadius = 5;
            this.UpDownHari.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.UpDownHari.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.UpDownHari.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.UpDownHari.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.UpDownHari.DisabledState.Parent = this.UpDownHari;
            this.UpDownHari.DisabledState.UpDownButtonFillColor = System.Drawing.Color.FromArgb(177, 177, 177);
            this.UpDownHari.DisabledState.UpDownButtonForeColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.UpDownHari.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.UpDownHari.FocusedState.Parent = this.UpDownHari;
            this.UpDownHari.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDownHari.ForeColor = System.Drawing.Color.FromArgb(126, 137, 149);
            this.UpDownHari.Location = new System.Drawing.Point(28, 162);
            this.UpDownHari.Maximum = new decimal(new int[] {
            1095,
            0,
            0,
            0});
            this.UpDownHari.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.UpDownHari.Name = "UpDownHari";
            this.UpDownHari.ShadowDecoration.Parent = this.UpDownHari;
            this.UpDownHari.Size = new System.Drawing.Size(318, 36);
            this.UpDownHari.TabIndex = 1;
            this.UpDownHari.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.UpDownHari.ValueChanged += new System.EventHandler(this.UpDownHari_ValueChanged);
            // 
            // PengaturanData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(375, 299);
            this.Controls.Add(this.UpDownHari);
            this.Controls.Add(this.ComboUrut);
            this.Controls.Add(this.LabelDinasKel);
            this.Controls.Add(this.ButtonSimpan);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.PanelWindowTitle);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PengaturanData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Input Surat Khusus";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PengaturanData_FormClosed);
            this.Load += new System.EventHandler(this.PengaturanData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
            this.PanelWindowTitle.ResumeLayout(false);
            this.PanelWindowTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownHari)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label LabelH2;
        private System.Windows.Forms.Label label10;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
        private System.Windows.Forms.Label LabelDinasKel;
        private System.Windows.Forms.ToolTip toolTip1;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private Guna.UI2.WinForms.Guna2ComboBox ComboUrut;
        private Guna.UI2.WinForms.Guna2NumericUpDown UpDownHari;
    }
}
