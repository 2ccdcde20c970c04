namespace id.go.torlator.mhdoc.Views.Opd.Disposisi
{
    partial class DisposisiSuratLangsung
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
            this.label6 = new System.Windows.Forms.Label();
            this.LabelTanggalDisposisi = new System.Windows.Forms.Label();
            this.LabelPengirim = new System.Windows.Forms.Label();
            this.LabelTanggalSurat = new System.Windows.Forms.Label();
            this.LabelPerihal = new System.Windows.Forms.Label();
            this.LabelPesan = new System.Windows.Forms.Label();
            this.LabelFile = new System.Windows.Forms.Label();
            this.ButtonDownload = new Guna.UI2.WinForms.Guna2Button();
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
            this.label1.Location = new System.Drawing.Point(25, 56);
            this.label1.Name = "label1";
            this.label1.Text = "Tanggal Kirim";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 86);
            this.label2.Name = "label2";
            this.label2.Text = "Dari";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 116);
            this.label3.Name = "label3";
            this.label3.Text = "Tanggal";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 146);
            this.label4.Name = "label4";
            this.label4.Text = "Perihal";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 176);
            this.label5.Name = "label5";
            this.label5.Text = "Pesan";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 236);
            this.label6.Name = "label6";
            this.label6.Text = "File";
            // 
            // LabelTanggalDisposisi
            // 
            this.LabelTanggalDisposisi.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelTanggalDisposisi.Location = new System.Drawing.Point(150, 56);
            this.LabelTanggalDisposisi.Name = "LabelTanggalDisposisi";
            this.LabelTanggalDisposisi.Size = new System.Drawing.Size(380, 20);
            // 
            // LabelPengirim
            // 
            this.LabelPengirim.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelPengirim.Location = new System.Drawing.Point(150, 86);
            this.LabelPengirim.Name = "LabelPengirim";
            this.LabelPengirim.Size = new System.Drawing.Size(380, 20);
            // 
            // LabelTanggalSurat
            // 
            this.LabelTanggalSurat.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelTanggalSurat.Location = new System.Drawing.Point(150, 116);
            this.LabelTanggalSurat.Name = "LabelTanggalSurat";
            this.LabelTanggalSurat.Size = new System.Drawing.Size(380, 20);
            // 
            // LabelPerihal
            // 
            this.LabelPerihal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelPerihal.Location = new System.Drawing.Point(150, 146);
            this.LabelPerihal.Name = "LabelPerihal";
            this.LabelPerihal.Size = new System.Drawing.Size(380, 20);
            // 
            // LabelPesan
            // 
            this.LabelPesan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelPesan.Location = new System.Drawing.Point(150, 176);
            this.LabelPesan.Name = "LabelPesan";
            this.LabelPesan.Size = new System.Drawing.Size(380, 50);
            // 
            // LabelFile
            // 
            this.LabelFile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelFile.Location = new System.Drawing.Point(150, 236);
            this.LabelFile.Name = "LabelFile";
            this.LabelFile.Size = new System.Drawing.Size(380, 20);
            // 
            // ButtonDownload
            // 
            this.ButtonDownload.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonDownload.BorderRadius = 5;
            this.ButtonDownload.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonDownload.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonDownload.ForeColor = System.Drawing.Color.White;
            this.ButtonDownload.Location = new System.Drawing.Point(400, 296);
            this.ButtonDownload.Name = "ButtonDownload";
            this.ButtonDownload.Size = new System.Drawing.Size(130, 38);
            this.ButtonDownload.TabIndex = 0;
            this.ButtonDownload.Text = "DOWNLOAD";
            this.ButtonDownload.Click += new System.EventHandler(this.ButtonDownload_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.ShapeButtonBar });
            this.shapeContainer1.Size = new System.Drawing.Size(560, 350);
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.Transparent;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(0, 280);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(560, 70);
            // 
            // DisposisiSuratLangsung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 350);
            this.Controls.Add(this.ButtonDownload);
            this.Controls.Add(this.LabelFile);
            this.Controls.Add(this.LabelPesan);
            this.Controls.Add(this.LabelPerihal);
            this.Controls.Add(this.LabelTanggalSurat);
            this.Controls.Add(this.LabelPengirim);
            this.Controls.Add(this.LabelTanggalDisposisi);
            this.Controls.Add(this.label6);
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
            this.Name = "DisposisiSuratLangsung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kirim Dokumen";
            this.Load += new System.EventHandler(this.DisposisiSuratLangsung_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DisposisiSuratLangsung_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label LabelTanggalDisposisi;
        private System.Windows.Forms.Label LabelPengirim;
        private System.Windows.Forms.Label LabelTanggalSurat;
        private System.Windows.Forms.Label LabelPerihal;
        private System.Windows.Forms.Label LabelPesan;
        private System.Windows.Forms.Label LabelFile;
        private Guna.UI2.WinForms.Guna2Button ButtonDownload;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    }
}
