namespace id.go.torlator.mhdoc.Views.Opd.SuratKeluar
{
    partial class FormatNomorSurat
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
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            this.LabelH1 = new System.Windows.Forms.Label();
            this.LabelH2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TextFormat = new Guna.UI2.WinForms.Guna2TextBox();
            this.LabelPreview = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.UpDownNomor = new Guna.UI2.WinForms.Guna2NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.TextNomor = new Guna.UI2.WinForms.Guna2TextBox();
            this.ButtonBuat = new Guna.UI2.WinForms.Guna2Button();
            this.ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).BeginInit();
            this.PanelWindowTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownNomor)).BeginInit();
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
            this.PanelWindowTitle.Name = "PanelWindowTitle";
            this.PanelWindowTitle.Size = new System.Drawing.Size(570, 55);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonClose.BorderRadius = 7;
            this.ButtonClose.FillColor = System.Drawing.Color.FromArgb(197, 39, 38);
            this.ButtonClose.IconColor = System.Drawing.Color.White;
            this.ButtonClose.Location = new System.Drawing.Point(521, -1);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(50, 27);
            this.ButtonClose.TabStop = false;
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.LabelH1.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH1.Location = new System.Drawing.Point(25, 9);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Text = "Nomor Surat";
            // 
            // LabelH2
            // 
            this.LabelH2.AutoSize = true;
            this.LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.LabelH2.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH2.Location = new System.Drawing.Point(26, 34);
            this.LabelH2.Name = "LabelH2";
            this.LabelH2.Text = "${N} nomor   ${M} ${m} ${R} bulan   ${Y} ${y} tahun   ${o} OPD";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 76);
            this.label1.Name = "label1";
            this.label1.Text = "Format";
            // 
            // TextFormat
            // 
            this.TextFormat.Location = new System.Drawing.Point(160, 70);
            this.TextFormat.MaxLength = 200;
            this.TextFormat.Name = "TextFormat";
            this.TextFormat.PlaceholderText = "${N}/${o}/${R}/${Y}";
            this.TextFormat.Size = new System.Drawing.Size(380, 30);
            this.TextFormat.TabIndex = 0;
            this.TextFormat.TextChanged += new System.EventHandler(this.TextFormat_TextChanged);
            // 
            // LabelPreview
            // 
            this.LabelPreview.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelPreview.ForeColor = System.Drawing.Color.Gray;
            this.LabelPreview.Location = new System.Drawing.Point(160, 106);
            this.LabelPreview.Name = "LabelPreview";
            this.LabelPreview.Size = new System.Drawing.Size(380, 17);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 138);
            this.label2.Name = "label2";
            this.label2.Text = "Nomor berikutnya";
            // 
            // UpDownNomor
            // 
            this.UpDownNomor.Location = new System.Drawing.Point(160, 132);
            this.UpDownNomor.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.UpDownNomor.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.UpDownNomor.Name = "UpDownNomor";
            this.UpDownNomor.Size = new System.Drawing.Size(100, 30);
            this.UpDownNomor.TabIndex = 1;
            this.UpDownNomor.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 182);
            this.label3.Name = "label3";
            this.label3.Text = "Nomor surat";
            // 
            // TextNomor
            // 
            this.TextNomor.Location = new System.Drawing.Point(160, 176);
            this.TextNomor.Name = "TextNomor";
            this.TextNomor.ReadOnly = true;
            this.TextNomor.Size = new System.Drawing.Size(380, 30);
            this.TextNomor.TabIndex = 4;
            // 
            // ButtonBuat
            // 
            this.ButtonBuat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonBuat.BorderRadius = 5;
            this.ButtonBuat.Enabled = false;
            this.ButtonBuat.FillColor = System.Drawing.Color.SeaGreen;
            this.ButtonBuat.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonBuat.ForeColor = System.Drawing.Color.White;
            this.ButtonBuat.Location = new System.Drawing.Point(390, 242);
            this.ButtonBuat.Name = "ButtonBuat";
            this.ButtonBuat.Size = new System.Drawing.Size(150, 38);
            this.ButtonBuat.TabIndex = 3;
            this.ButtonBuat.Text = "BUAT NOMOR";
            this.ButtonBuat.Click += new System.EventHandler(this.ButtonBuat_Click);
            // 
            // ButtonSimpan
            // 
            this.ButtonSimpan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonSimpan.BorderRadius = 5;
            this.ButtonSimpan.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonSimpan.ForeColor = System.Drawing.Color.White;
            this.ButtonSimpan.Location = new System.Drawing.Point(280, 242);
            this.ButtonSimpan.Name = "ButtonSimpan";
            this.ButtonSimpan.Size = new System.Drawing.Size(100, 38);
            this.ButtonSimpan.TabIndex = 2;
            this.ButtonSimpan.Text = "SIMPAN";
            this.ButtonSimpan.Click += new System.EventHandler(this.ButtonSimpan_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.ShapeButtonBar });
            this.shapeContainer1.Size = new System.Drawing.Size(570, 300);
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.White;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(0, 230);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(570, 70);
            // 
            // FormatNomorSurat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 300);
            this.Controls.Add(this.PanelWindowTitle);
            this.Controls.Add(this.ButtonSimpan);
            this.Controls.Add(this.ButtonBuat);
            this.Controls.Add(this.TextNomor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.UpDownNomor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LabelPreview);
            this.Controls.Add(this.TextFormat);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormatNomorSurat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nomor Surat";
            this.Load += new System.EventHandler(this.FormatNomorSurat_Load);
            // 
            // BorderlessForm1
            // 
            this.BorderlessForm1.BorderRadius = 7;
            this.BorderlessForm1.ContainerControl = this;
            this.BorderlessForm1.DragForm = false;
            this.BorderlessForm1.ResizeForm = false;
            // 
            // DragControl1
            // 
            this.DragControl1.ContainerControl = this;
            this.DragControl1.TargetControl = this.PanelWindowTitle;
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
            this.PanelWindowTitle.ResumeLayout(false);
            this.PanelWindowTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownNomor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label LabelH2;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2TextBox TextFormat;
        private System.Windows.Forms.Label LabelPreview;
        private System.Windows.Forms.Label label2;
        private Guna.UI2.WinForms.Guna2NumericUpDown UpDownNomor;
        private System.Windows.Forms.Label label3;
        private Guna.UI2.WinForms.Guna2TextBox TextNomor;
        private Guna.UI2.WinForms.Guna2Button ButtonBuat;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    }
}
