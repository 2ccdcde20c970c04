namespace id.go.torlator.mhdoc.Views.Opd.SuratKeluar
{
    partial class UpdateFileSuratKeluar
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateFileSuratKeluar));
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.LabelH1 = new System.Windows.Forms.Label();
            this.LabelH2 = new System.Windows.Forms.Label();
            this.LabelTanggal = new System.Windows.Forms.Label();
            this.ButtonKirim = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ButtonTautan = new Guna.UI2.WinForms.Guna2Button();
            this.label6 = new System.Windows.Forms.Label();
            this.TextTautan = new Guna.UI2.WinForms.Guna2TextBox();
            this.BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            this.LabelPerihal = new System.Windows.Forms.Label();
            this.LabelNomor = new System.Windows.Forms.Label();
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
            this.PanelWindowTitle.Size = new System.Drawing.Size(600, 45);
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
            this.ButtonClose.IconColor = System.Drawing.Color.White;
            this.ButtonClose.Location = new System.Drawing.Point(551, -1);
            this.ButtonClose.Name = "ButtonClose";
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
            this.LabelH1.Size = new System.Drawing.Size(150, 20);
            this.LabelH1.TabIndex = 15;
            this.LabelH1.Text = "Update Surat Keluar";
            // 
            // LabelH2
            // 
            this.LabelH2.AutoSize = true;
            this.LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH2.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH2.Location = new System.Drawing.Point(26, 30);
            this.LabelH2.Name = "LabelH2";
            this.LabelH2.Size = new System.Drawing.Size(133, 15);
            this.LabelH2.TabIndex = 17;
            this.LabelH2.Text = "Update file Surat Keluar";
            // 
            // LabelTanggal
            // 
            this.LabelTanggal.AutoSize = true;
            this.LabelTanggal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTanggal.Location = new System.Drawing.Point(26, 80);
            this.LabelTanggal.Name = "LabelTanggal";
            this.LabelTanggal.Size = new System.Drawing.Size(61, 15);
            this.LabelTanggal.TabIndex = 11;
            this.LabelTanggal.Text = "#tanggal#";
            // 
            // ButtonKirim
            // 
            this.ButtonKirim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonKirim.Animated = true;
            this.ButtonKirim.BorderRadius = 5;
            this.ButtonKirim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonKirim.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonKirim.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonKirim.ForeColor = System.Drawing.Color.White;
            this.ButtonKirim.Location = new System.Drawing.Point(472, 300);
            this.ButtonKirim.Name = "ButtonKirim";
            this.ButtonKirim.Size = new System.Drawing.Size(100, 38);
            this.ButtonKirim.TabIndex = 9;
            this.ButtonKirim.Text = "UPDATE";
            this.ButtonKirim.Click += new System.EventHandler(this.ButtonSimpan_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.ShapeButtonBar});
            this.shapeContainer1.Size = new System.Drawing.Size(600, 350);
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
            this.ShapeButtonBar.Location = new System.Drawing.Point(-8, 287);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(611, 66);
            // 
            // ButtonTautan
            // 
            this.ButtonTautan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonTautan.Animated = true;
            this.ButtonTautan.BackColor = System.Drawing.Color.Transparent;
            this.ButtonTautan.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
            this.ButtonTautan.BorderRadius = 5;
            this.ButtonTautan.BorderThickness = 1;
            this.ButtonTautan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonTautan.CustomImages.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.ButtonTautan.CustomImages.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonTautan.CustomImages.ImageOffset = new System.Drawing.Point(0, -1);
            this.ButtonTautan.FillColor = System.Drawing.Color.White;
            this.ButtonTautan.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonTautan.ForeColor = System.Drawing.Color.Silver;
            this.ButtonTautan.HoverState.FillColor = System.Drawing.Color.Gainsboro;
            this.ButtonTautan.HoverState.ForeColor = System.Drawing.Color.DimGray;
            this.ButtonTautan.ImageSize = new System.Drawing.Size(18, 18);
            this.ButtonTautan.Location = new System.Drawing.Point(542, 214);
            this.ButtonTautan.Name = "ButtonTautan";
            this.ButtonTautan.PressedColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonTautan.Size = new System.Drawing.Size(30, 36);
            this.ButtonTautan.TabIndex = 7;
            this.ButtonTautan.TabStop = false;
            this.ButtonTautan.Click += new System.EventHandler(this.ButtonTautan_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(26, 196);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 15);
            this.label6.TabIndex = 61;
            this.label6.Text = "File Surat";
            // 
            // TextTautan
            // 
            this.TextTautan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextTautan.Animated = true;
            this.TextTautan.BorderRadius = 5;
            this.TextTautan.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextTautan.DefaultText = "";
            this.TextTautan.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextTautan.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextTautan.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextTautan.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextTautan.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextTautan.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextTautan.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextTautan.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextTautan.Location = new System.Drawing.Point(28, 214);
            this.TextTautan.Name = "TextTautan";
            this.TextTautan.PasswordChar = '\0';
            this.TextTautan.PlaceholderText = "FILE SURAT";
            this.TextTautan.ReadOnly = true;
            this.TextTautan.SelectedText = "";
            this.TextTautan.Size = new System.Drawing.Size(508, 36);
            this.TextTautan.TabIndex = 6;
            // 
            // BorderlessForm1
            // 
            this.BorderlessForm1.BorderRadius = 7;
            this.BorderlessForm1.ContainerControl = this;
            this.BorderlessForm1.DockIndicatorTransparencyValue = 0.6D;
            this.BorderlessForm1.DragForm = false;
            this.BorderlessForm1.ResizeForm = false;
            this.BorderlessForm1.ShadowColor = System.Drawing.Color.DimGray;
            this.BorderlessForm1.TransparentWhileDrag = true;
            // 
            // DragControl1
            // 
            this.DragControl1.ContainerControl = this;
            this.DragControl1.DockIndicatorTransparencyValue = 0.6D;
            this.DragControl1.TargetControl = this.PanelWindowTitle;
            this.DragControl1.UseTransparentDrag = true;
            // 
            // LabelPerihal
            // 
            this.LabelPerihal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPerihal.ForeColor = System.Drawing.Color.DimGray;
            this.LabelPerihal.Location = new System.Drawing.Point(25, 129);
            this.LabelPerihal.Name = "LabelPerihal";
            this.LabelPerihal.Size = new System.Drawing.Size(567, 28);
            this.LabelPerihal.TabIndex = 65;
            this.LabelPerihal.Text = "#perihal#";
            // 
            // LabelNomor
            // 
            this.LabelNomor.AutoSize = true;
            this.LabelNomor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNomor.Location = new System.Drawing.Point(25, 102);
            this.LabelNomor.Name = "LabelNomor";
            this.LabelNomor.Size = new System.Drawing.Size(109, 20);
            this.LabelNomor.TabIndex = 66;
            this.LabelNomor.Text = "#nomor_surat#";
            // 
            // UpdateFileSuratKeluar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.LabelNomor);
            this.Controls.Add(this.LabelPerihal);
            this.Controls.Add(this.ButtonTautan);
            this.Controls.Add(this.TextTautan);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ButtonKirim);
            this.Controls.Add(this.LabelTanggal);
            this.Controls.Add(this.PanelWindowTitle);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateFileSuratKeluar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update File Surat Keluar";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UpdateFileSuratKeluar_FormClosed);
            this.Load += new System.EventHandler(this.UpdateFileSuratKeluar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
            this.PanelWindowTitle.ResumeLayout(false);
            this.PanelWindowTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label LabelH2;
        private System.Windows.Forms.Label LabelTanggal;
        private Guna.UI2.WinForms.Guna2Button ButtonKirim;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
        private System.Windows.Forms.ToolTip toolTip1;
        private Guna.UI2.WinForms.Guna2Button ButtonTautan;
        private Guna.UI2.WinForms.Guna2TextBox TextTautan;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label LabelPerihal;
        private System.Windows.Forms.Label LabelNomor;
    }
}
