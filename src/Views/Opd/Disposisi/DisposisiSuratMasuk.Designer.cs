namespace id.go.torlator.mhdoc.Views.Opd.Disposisi
{
    partial class DisposisiSuratMasuk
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
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.LabelTanggalDisposisi = new System.Windows.Forms.Label();
            this.LabelPengirim = new System.Windows.Forms.Label();
            this.LabelTanggalSurat = new System.Windows.Forms.Label();
            this.LabelNomorSurat = new System.Windows.Forms.Label();
            this.LabelPerihal = new System.Windows.Forms.Label();
            this.LabelAsalSurat = new System.Windows.Forms.Label();
            this.LabelPesan = new System.Windows.Forms.Label();
            this.ButtonLampiran = new Guna.UI2.WinForms.Guna2Button();
            this.ComboPegawai = new Guna.UI2.WinForms.Guna2ComboBox();
            this.TextPesan = new Guna.UI2.WinForms.Guna2TextBox();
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
            this.LabelH1.Text = "Disposisi Surat Masuk";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 56);
            this.label1.Name = "label1";
            this.label1.Text = "Tanggal Disposisi";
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
            this.label3.Text = "Tanggal Surat";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 146);
            this.label4.Name = "label4";
            this.label4.Text = "Nomor Surat";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 176);
            this.label5.Name = "label5";
            this.label5.Text = "Perihal";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 206);
            this.label6.Name = "label6";
            this.label6.Text = "Asal Surat";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 236);
            this.label7.Name = "label7";
            this.label7.Text = "Pesan";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 346);
            this.label8.Name = "label8";
            this.label8.Text = "Teruskan ke";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 386);
            this.label9.Name = "label9";
            this.label9.Text = "Pesan";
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
            // LabelNomorSurat
            // 
            this.LabelNomorSurat.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelNomorSurat.Location = new System.Drawing.Point(150, 146);
            this.LabelNomorSurat.Name = "LabelNomorSurat";
            this.LabelNomorSurat.Size = new System.Drawing.Size(380, 20);
            // 
            // LabelPerihal
            // 
            this.LabelPerihal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelPerihal.Location = new System.Drawing.Point(150, 176);
            this.LabelPerihal.Name = "LabelPerihal";
            this.LabelPerihal.Size = new System.Drawing.Size(380, 20);
            // 
            // LabelAsalSurat
            // 
            this.LabelAsalSurat.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelAsalSurat.Location = new System.Drawing.Point(150, 206);
            this.LabelAsalSurat.Name = "LabelAsalSurat";
            this.LabelAsalSurat.Size = new System.Drawing.Size(380, 20);
            // 
            // LabelPesan
            // 
            this.LabelPesan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelPesan.Location = new System.Drawing.Point(150, 236);
            this.LabelPesan.Name = "LabelPesan";
            this.LabelPesan.Size = new System.Drawing.Size(380, 50);
            // 
            // ButtonLampiran
            // 
            this.ButtonLampiran.BorderRadius = 5;
            this.ButtonLampiran.FillColor = System.Drawing.Color.SeaGreen;
            this.ButtonLampiran.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonLampiran.ForeColor = System.Drawing.Color.White;
            this.ButtonLampiran.Location = new System.Drawing.Point(150, 292);
            this.ButtonLampiran.Name = "ButtonLampiran";
            this.ButtonLampiran.Size = new System.Drawing.Size(140, 32);
            this.ButtonLampiran.TabIndex = 0;
            this.ButtonLampiran.Text = "LAMPIRAN";
            this.ButtonLampiran.Click += new System.EventHandler(this.ButtonLampiran_Click);
            // 
            // ComboPegawai
            // 
            this.ComboPegawai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboPegawai.Location = new System.Drawing.Point(150, 340);
            this.ComboPegawai.Name = "ComboPegawai";
            this.ComboPegawai.Size = new System.Drawing.Size(380, 30);
            this.ComboPegawai.TabIndex = 1;
            // 
            // TextPesan
            // 
            this.TextPesan.Location = new System.Drawing.Point(150, 380);
            this.TextPesan.Multiline = true;
            this.TextPesan.Name = "TextPesan";
            this.TextPesan.Size = new System.Drawing.Size(380, 60);
            this.TextPesan.TabIndex = 2;
            // 
            // ButtonKirim
            // 
            this.ButtonKirim.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonKirim.BorderRadius = 5;
            this.ButtonKirim.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonKirim.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonKirim.ForeColor = System.Drawing.Color.White;
            this.ButtonKirim.Location = new System.Drawing.Point(430, 476);
            this.ButtonKirim.Name = "ButtonKirim";
            this.ButtonKirim.Size = new System.Drawing.Size(100, 38);
            this.ButtonKirim.TabIndex = 3;
            this.ButtonKirim.Text = "KIRIM";
            this.ButtonKirim.Click += new System.EventHandler(this.ButtonKirim_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.ShapeButtonBar });
            this.shapeContainer1.Size = new System.Drawing.Size(560, 530);
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.Transparent;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(0, 460);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(560, 70);
            // 
            // DisposisiSuratMasuk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 530);
            this.Controls.Add(this.ButtonKirim);
            this.Controls.Add(this.TextPesan);
            this.Controls.Add(this.ComboPegawai);
            this.Controls.Add(this.ButtonLampiran);
            this.Controls.Add(this.LabelPesan);
            this.Controls.Add(this.LabelAsalSurat);
            this.Controls.Add(this.LabelPerihal);
            this.Controls.Add(this.LabelNomorSurat);
            this.Controls.Add(this.LabelTanggalSurat);
            this.Controls.Add(this.LabelPengirim);
            this.Controls.Add(this.LabelTanggalDisposisi);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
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
            this.Name = "DisposisiSuratMasuk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Disposisi Surat Masuk";
            this.Load += new System.EventHandler(this.DisposisiSuratMasuk_Load);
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
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label LabelTanggalDisposisi;
        private System.Windows.Forms.Label LabelPengirim;
        private System.Windows.Forms.Label LabelTanggalSurat;
        private System.Windows.Forms.Label LabelNomorSurat;
        private System.Windows.Forms.Label LabelPerihal;
        private System.Windows.Forms.Label LabelAsalSurat;
        private System.Windows.Forms.Label LabelPesan;
        private Guna.UI2.WinForms.Guna2Button ButtonLampiran;
        private Guna.UI2.WinForms.Guna2ComboBox ComboPegawai;
        private Guna.UI2.WinForms.Guna2TextBox TextPesan;
        private Guna.UI2.WinForms.Guna2Button ButtonKirim;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    }
}
