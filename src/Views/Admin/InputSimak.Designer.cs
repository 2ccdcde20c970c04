namespace id.go.torlator.mhdoc.Views.Admin
{
    partial class InputSimak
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
            this.TextNamaLokasi = new Guna.UI2.WinForms.Guna2TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TextUrl = new Guna.UI2.WinForms.Guna2TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TextGpsLat = new Guna.UI2.WinForms.Guna2TextBox();
            this.TextGpsLng = new Guna.UI2.WinForms.Guna2TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ComboKecamatan = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ComboKelurahan = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ComboKhusus = new Guna.UI2.WinForms.Guna2ComboBox();
            this.ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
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
            this.LabelH1.Text = "Tambah CCTV";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 66);
            this.label1.Name = "label1";
            this.label1.Text = "Nama Lokasi";
            // 
            // TextNamaLokasi
            // 
            this.TextNamaLokasi.Location = new System.Drawing.Point(140, 60);
            this.TextNamaLokasi.Name = "TextNamaLokasi";
            this.TextNamaLokasi.Size = new System.Drawing.Size(300, 30);
            this.TextNamaLokasi.TabIndex = 0;
            this.TextNamaLokasi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 106);
            this.label2.Name = "label2";
            this.label2.Text = "URL Stream";
            // 
            // TextUrl
            // 
            this.TextUrl.Location = new System.Drawing.Point(140, 100);
            this.TextUrl.Name = "TextUrl";
            this.TextUrl.Size = new System.Drawing.Size(300, 30);
            this.TextUrl.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 146);
            this.label3.Name = "label3";
            this.label3.Text = "GPS Lat / Lng";
            // 
            // TextGpsLat
            // 
            this.TextGpsLat.Location = new System.Drawing.Point(140, 140);
            this.TextGpsLat.Name = "TextGpsLat";
            this.TextGpsLat.Size = new System.Drawing.Size(145, 30);
            this.TextGpsLat.TabIndex = 2;
            this.TextGpsLat.PlaceholderText = "-6.2";
            // 
            // TextGpsLng
            // 
            this.TextGpsLng.Location = new System.Drawing.Point(290, 140);
            this.TextGpsLng.Name = "TextGpsLng";
            this.TextGpsLng.Size = new System.Drawing.Size(145, 30);
            this.TextGpsLng.TabIndex = 3;
            this.TextGpsLng.PlaceholderText = "106.8";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 186);
            this.label4.Name = "label4";
            this.label4.Text = "Kecamatan";
            // 
            // ComboKecamatan
            // 
            this.ComboKecamatan.Location = new System.Drawing.Point(140, 180);
            this.ComboKecamatan.Name = "ComboKecamatan";
            this.ComboKecamatan.Size = new System.Drawing.Size(300, 30);
            this.ComboKecamatan.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 226);
            this.label5.Name = "label5";
            this.label5.Text = "Kelurahan";
            // 
            // ComboKelurahan
            // 
            this.ComboKelurahan.Location = new System.Drawing.Point(140, 220);
            this.ComboKelurahan.Name = "ComboKelurahan";
            this.ComboKelurahan.Size = new System.Drawing.Size(300, 30);
            this.ComboKelurahan.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 266);
            this.label6.Name = "label6";
            this.label6.Text = "Khusus Untuk";
            // 
            // ComboKhusus
            // 
            this.ComboKhusus.Location = new System.Drawing.Point(140, 260);
            this.ComboKhusus.Name = "ComboKhusus";
            this.ComboKhusus.Size = new System.Drawing.Size(300, 30);
            this.ComboKhusus.TabIndex = 6;
            // 
            // ButtonSimpan
            // 
            this.ButtonSimpan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonSimpan.BorderRadius = 5;
            this.ButtonSimpan.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonSimpan.ForeColor = System.Drawing.Color.White;
            this.ButtonSimpan.Location = new System.Drawing.Point(340, 324);
            this.ButtonSimpan.Name = "ButtonSimpan";
            this.ButtonSimpan.Size = new System.Drawing.Size(100, 38);
            this.ButtonSimpan.TabIndex = 7;
            this.ButtonSimpan.Text = "SIMPAN";
            this.ButtonSimpan.Click += new System.EventHandler(this.ButtonSimpan_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.ShapeButtonBar });
            this.shapeContainer1.Size = new System.Drawing.Size(470, 382);
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.Transparent;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(0, 312);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(470, 70);
            // 
            // InputSimak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 382);
            this.Controls.Add(this.ButtonSimpan);
            this.Controls.Add(this.ComboKhusus);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ComboKelurahan);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ComboKecamatan);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TextGpsLng);
            this.Controls.Add(this.TextGpsLat);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TextUrl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TextNamaLokasi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LabelH1);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputSimak";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CCTV";
            this.Load += new System.EventHandler(this.InputSimak_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2TextBox TextNamaLokasi;
        private System.Windows.Forms.Label label2;
        private Guna.UI2.WinForms.Guna2TextBox TextUrl;
        private System.Windows.Forms.Label label3;
        private Guna.UI2.WinForms.Guna2TextBox TextGpsLat;
        private Guna.UI2.WinForms.Guna2TextBox TextGpsLng;
        private System.Windows.Forms.Label label4;
        private Guna.UI2.WinForms.Guna2ComboBox ComboKecamatan;
        private System.Windows.Forms.Label label5;
        private Guna.UI2.WinForms.Guna2ComboBox ComboKelurahan;
        private System.Windows.Forms.Label label6;
        private Guna.UI2.WinForms.Guna2ComboBox ComboKhusus;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    }
}
