namespace id.go.torlator.mhdoc.Views.Opd.KirimDokumen
{
    partial class InputKirimDokumen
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
            this.LabelH1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DateTanggal = new Guna.UI2.WinForms.Guna2DateTimePicker();
            this.TextPerihal = new Guna.UI2.WinForms.Guna2TextBox();
            this.ComboPenerima = new Guna.UI2.WinForms.Guna2ComboBox();
            this.TextPesan = new Guna.UI2.WinForms.Guna2TextBox();
            this.TextFile = new Guna.UI2.WinForms.Guna2TextBox();
            this.ButtonFile = new Guna.UI2.WinForms.Guna2Button();
            this.ButtonKirim = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.SuspendLayout();
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.LabelH1.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH1.Location = new System.Drawing.Point(25, 15);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Text = "Kirim Dokumen";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 66);
            this.label1.Name = "label1";
            this.label1.Text = "Tanggal";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 106);
            this.label2.Name = "label2";
            this.label2.Text = "Perihal";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 146);
            this.label3.Name = "label3";
            this.label3.Text = "Penerima";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 186);
            this.label4.Name = "label4";
            this.label4.Text = "Pesan";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 256);
            this.label5.Name = "label5";
            this.label5.Text = "File";
            // 
            // DateTanggal
            // 
            this.DateTanggal.Location = new System.Drawing.Point(150, 60);
            this.DateTanggal.Name = "DateTanggal";
            this.DateTanggal.Size = new System.Drawing.Size(200, 30);
            this.DateTanggal.TabIndex = 0;
            // 
            // TextPerihal
            // 
            this.TextPerihal.Location = new System.Drawing.Point(150, 100);
            this.TextPerihal.Name = "TextPerihal";
            this.TextPerihal.Size = new System.Drawing.Size(380, 30);
            this.TextPerihal.TabIndex = 1;
            // 
            // ComboPenerima
            // 
            this.ComboPenerima.Location = new System.Drawing.Point(150, 140);
            this.ComboPenerima.Name = "ComboPenerima";
            this.ComboPenerima.Size = new System.Drawing.Size(380, 30);
            this.ComboPenerima.TabIndex = 2;
            this.ComboPenerima.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // TextPesan
            // 
            this.TextPesan.Location = new System.Drawing.Point(150, 180);
            this.TextPesan.Name = "TextPesan";
            this.TextPesan.Size = new System.Drawing.Size(380, 60);
            this.TextPesan.TabIndex = 3;
            this.TextPesan.Multiline = true;
            // 
            // TextFile
            // 
            this.TextFile.Location = new System.Drawing.Point(150, 250);
            this.TextFile.Name = "TextFile";
            this.TextFile.Size = new System.Drawing.Size(270, 30);
            this.TextFile.TabIndex = 4;
            this.TextFile.ReadOnly = true;
            // 
            // ButtonFile
            // 
            this.ButtonFile.BorderRadius = 5;
            this.ButtonFile.FillColor = System.Drawing.Color.SeaGreen;
            this.ButtonFile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonFile.ForeColor = System.Drawing.Color.White;
            this.ButtonFile.Location = new System.Drawing.Point(430, 249);
            this.ButtonFile.Name = "ButtonFile";
            this.ButtonFile.Size = new System.Drawing.Size(100, 32);
            this.ButtonFile.TabIndex = 5;
            this.ButtonFile.Text = "PILIH FILE";
            this.ButtonFile.Click += new System.EventHandler(this.ButtonFile_Click);
            // 
            // ButtonKirim
            // 
            this.ButtonKirim.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonKirim.BorderRadius = 5;
            this.ButtonKirim.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonKirim.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonKirim.ForeColor = System.Drawing.Color.White;
            this.ButtonKirim.Location = new System.Drawing.Point(430, 326);
            this.ButtonKirim.Name = "ButtonKirim";
            this.ButtonKirim.Size = new System.Drawing.Size(100, 38);
            this.ButtonKirim.TabIndex = 6;
            this.ButtonKirim.Text = "KIRIM";
            this.ButtonKirim.Click += new System.EventHandler(this.ButtonKirim_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.ShapeButtonBar });
            this.shapeContainer1.Size = new System.Drawing.Size(560, 380);
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.Transparent;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(0, 310);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(560, 70);
            // 
            // InputKirimDokumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.Controls.Add(this.ButtonKirim);
            this.Controls.Add(this.ButtonFile);
            this.Controls.Add(this.TextFile);
            this.Controls.Add(this.TextPesan);
            this.Controls.Add(this.ComboPenerima);
            this.Controls.Add(this.TextPerihal);
            this.Controls.Add(this.DateTanggal);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LabelH1);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputKirimDokumen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kirim Dokumen";
            this.Load += new System.EventHandler(this.InputKirimDokumen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Guna.UI2.WinForms.Guna2DateTimePicker DateTanggal;
        private Guna.UI2.WinForms.Guna2TextBox TextPerihal;
        private Guna.UI2.WinForms.Guna2ComboBox ComboPenerima;
        private Guna.UI2.WinForms.Guna2TextBox TextPesan;
        private Guna.UI2.WinForms.Guna2TextBox TextFile;
        private Guna.UI2.WinForms.Guna2Button ButtonFile;
        private Guna.UI2.WinForms.Guna2Button ButtonKirim;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    }
}
