namespace id.go.torlator.mhdoc.Views.Admin
{
    partial class InputOpd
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
            this.ComboJenis = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TextNamaSingkat = new Guna.UI2.WinForms.Guna2TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TextNamaLengkap = new Guna.UI2.WinForms.Guna2TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TextEmail = new Guna.UI2.WinForms.Guna2TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TextGpsLat = new Guna.UI2.WinForms.Guna2TextBox();
            this.TextGpsLng = new Guna.UI2.WinForms.Guna2TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ComboMapping = new Guna.UI2.WinForms.Guna2ComboBox();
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
            this.LabelH1.Text = "Tambah OPD";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 66);
            this.label1.Name = "label1";
            this.label1.Text = "Jenis OPD";
            // 
            // ComboJenis
            // 
            this.ComboJenis.Location = new System.Drawing.Point(140, 60);
            this.ComboJenis.Name = "ComboJenis";
            this.ComboJenis.Size = new System.Drawing.Size(300, 30);
            this.ComboJenis.TabIndex = 0;
            this.ComboJenis.Items.AddRange(new object[] { "DINAS", "KELURAHAN" });
            this.ComboJenis.SelectedIndexChanged += new System.EventHandler(this.ComboJenis_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 106);
            this.label2.Name = "label2";
            this.label2.Text = "Nama Singkat";
            // 
            // TextNamaSingkat
            // 
            this.TextNamaSingkat.Location = new System.Drawing.Point(140, 100);
            this.TextNamaSingkat.Name = "TextNamaSingkat";
            this.TextNamaSingkat.Size = new System.Drawing.Size(300, 30);
            this.TextNamaSingkat.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 146);
            this.label3.Name = "label3";
            this.label3.Text = "Nama Lengkap";
            // 
            // TextNamaLengkap
            // 
            this.TextNamaLengkap.Location = new System.Drawing.Point(140, 140);
            this.TextNamaLengkap.Name = "TextNamaLengkap";
            this.TextNamaLengkap.Size = new System.Drawing.Size(300, 30);
            this.TextNamaLengkap.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 186);
            this.label4.Name = "label4";
            this.label4.Text = "Email";
            // 
            // TextEmail
            // 
            this.TextEmail.Location = new System.Drawing.Point(140, 180);
            this.TextEmail.Name = "TextEmail";
            this.TextEmail.Size = new System.Drawing.Size(300, 30);
            this.TextEmail.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 226);
            this.label5.Name = "label5";
            this.label5.Text = "GPS Lat / Lng";
            // 
            // TextGpsLat
            // 
            this.TextGpsLat.Location = new System.Drawing.Point(140, 220);
            this.TextGpsLat.Name = "TextGpsLat";
            this.TextGpsLat.Size = new System.Drawing.Size(145, 30);
            this.TextGpsLat.TabIndex = 4;
            this.TextGpsLat.PlaceholderText = "-6.2";
            // 
            // TextGpsLng
            // 
            this.TextGpsLng.Location = new System.Drawing.Point(295, 220);
            this.TextGpsLng.Name = "TextGpsLng";
            this.TextGpsLng.Size = new System.Drawing.Size(145, 30);
            this.TextGpsLng.TabIndex = 5;
            this.TextGpsLng.PlaceholderText = "106.8";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 266);
            this.label6.Name = "label6";
            this.label6.Text = "Kecamatan";
            // 
            // ComboMapping
            // 
            this.ComboMapping.Location = new System.Drawing.Point(140, 260);
            this.ComboMapping.Name = "ComboMapping";
            this.ComboMapping.Size = new System.Drawing.Size(300, 30);
            this.ComboMapping.TabIndex = 6;
            // 
            // ButtonSimpan
            // 
            this.ButtonSimpan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonSimpan.BorderRadius = 5;
            this.ButtonSimpan.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonSimpan.ForeColor = System.Drawing.Color.White;
            this.ButtonSimpan.Location = new System.Drawing.Point(340, 312);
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
            this.shapeContainer1.Size = new System.Drawing.Size(470, 370);
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.Transparent;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(0, 300);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(470, 70);
            // 
            // InputOpd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 370);
            this.Controls.Add(this.ButtonSimpan);
            this.Controls.Add(this.ComboMapping);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TextGpsLng);
            this.Controls.Add(this.TextGpsLat);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TextEmail);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TextNamaLengkap);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TextNamaSingkat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ComboJenis);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LabelH1);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputOpd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OPD";
            this.Load += new System.EventHandler(this.InputOpd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2ComboBox ComboJenis;
        private System.Windows.Forms.Label label2;
        private Guna.UI2.WinForms.Guna2TextBox TextNamaSingkat;
        private System.Windows.Forms.Label label3;
        private Guna.UI2.WinForms.Guna2TextBox TextNamaLengkap;
        private System.Windows.Forms.Label label4;
        private Guna.UI2.WinForms.Guna2TextBox TextEmail;
        private System.Windows.Forms.Label label5;
        private Guna.UI2.WinForms.Guna2TextBox TextGpsLat;
        private Guna.UI2.WinForms.Guna2TextBox TextGpsLng;
        private System.Windows.Forms.Label label6;
        private Guna.UI2.WinForms.Guna2ComboBox ComboMapping;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    }
}
