namespace id.go.torlator.mhdoc.Views.Opd.SuratMasuk
{
    partial class InputSuratMasuk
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
            this.DateTanggal = new Guna.UI2.WinForms.Guna2DateTimePicker();
            this.TextNomor = new Guna.UI2.WinForms.Guna2TextBox();
            this.TextAgenda = new Guna.UI2.WinForms.Guna2TextBox();
            this.TextPerihal = new Guna.UI2.WinForms.Guna2TextBox();
            this.TextAsal = new Guna.UI2.WinForms.Guna2TextBox();
            this.ComboSifat = new Guna.UI2.WinForms.Guna2ComboBox();
            this.TextPesan = new Guna.UI2.WinForms.Guna2TextBox();
            this.ListViewFiles = new System.Windows.Forms.ListView();
            this.ButtonFile = new Guna.UI2.WinForms.Guna2Button();
            this.ButtonScan = new Guna.UI2.WinForms.Guna2Button();
            this.CheckTup = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ComboTup = new Guna.UI2.WinForms.Guna2ComboBox();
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
            this.LabelH1.Text = "Input Surat Masuk";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 66);
            this.label1.Name = "label1";
            this.label1.Text = "Tanggal Surat";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 106);
            this.label2.Name = "label2";
            this.label2.Text = "Nomor Surat";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 146);
            this.label3.Name = "label3";
            this.label3.Text = "Nomor Agenda";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 186);
            this.label4.Name = "label4";
            this.label4.Text = "Perihal";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 226);
            this.label5.Name = "label5";
            this.label5.Text = "Asal Surat";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 266);
            this.label6.Name = "label6";
            this.label6.Text = "Sifat Surat";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 306);
            this.label7.Name = "label7";
            this.label7.Text = "Pesan";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 376);
            this.label8.Name = "label8";
            this.label8.Text = "Lampiran";
            // 
            // DateTanggal
            // 
            this.DateTanggal.Location = new System.Drawing.Point(150, 60);
            this.DateTanggal.Name = "DateTanggal";
            this.DateTanggal.Size = new System.Drawing.Size(200, 30);
            this.DateTanggal.TabIndex = 0;
            // 
            // TextNomor
            // 
            this.TextNomor.Location = new System.Drawing.Point(150, 100);
            this.TextNomor.Name = "TextNomor";
            this.TextNomor.Size = new System.Drawing.Size(380, 30);
            this.TextNomor.TabIndex = 1;
            // 
            // TextAgenda
            // 
            this.TextAgenda.Location = new System.Drawing.Point(150, 140);
            this.TextAgenda.Name = "TextAgenda";
            this.TextAgenda.Size = new System.Drawing.Size(380, 30);
            this.TextAgenda.TabIndex = 2;
            // 
            // TextPerihal
            // 
            this.TextPerihal.Location = new System.Drawing.Point(150, 180);
            this.TextPerihal.Name = "TextPerihal";
            this.TextPerihal.Size = new System.Drawing.Size(380, 30);
            this.TextPerihal.TabIndex = 3;
            // 
            // TextAsal
            // 
            this.TextAsal.Location = new System.Drawing.Point(150, 220);
            this.TextAsal.Name = "TextAsal";
            this.TextAsal.Size = new System.Drawing.Size(380, 30);
            this.TextAsal.TabIndex = 4;
            // 
            // ComboSifat
            // 
            this.ComboSifat.Location = new System.Drawing.Point(150, 260);
            this.ComboSifat.Name = "ComboSifat";
            this.ComboSifat.Size = new System.Drawing.Size(200, 30);
            this.ComboSifat.TabIndex = 5;
            this.ComboSifat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboSifat.Items.AddRange(new object[] { "BIASA", "PENTING", "SEGERA", "RAHASIA" });
            // 
            // TextPesan
            // 
            this.TextPesan.Location = new System.Drawing.Point(150, 300);
            this.TextPesan.Name = "TextPesan";
            this.TextPesan.Size = new System.Drawing.Size(380, 60);
            this.TextPesan.TabIndex = 6;
            this.TextPesan.Multiline = true;
            // 
            // ListViewFiles
            // 
            this.ListViewFiles.Location = new System.Drawing.Point(150, 370);
            this.ListViewFiles.Name = "ListViewFiles";
            this.ListViewFiles.Size = new System.Drawing.Size(380, 90);
            this.ListViewFiles.TabIndex = 7;
            this.ListViewFiles.MultiSelect = false;
            // 
            // ButtonFile
            // 
            this.ButtonFile.BorderRadius = 5;
            this.ButtonFile.FillColor = System.Drawing.Color.SeaGreen;
            this.ButtonFile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonFile.ForeColor = System.Drawing.Color.White;
            this.ButtonFile.Location = new System.Drawing.Point(150, 468);
            this.ButtonFile.Name = "ButtonFile";
            this.ButtonFile.Size = new System.Drawing.Size(100, 32);
            this.ButtonFile.TabIndex = 8;
            this.ButtonFile.Text = "PILIH FILE";
            this.ButtonFile.Click += new System.EventHandler(this.ButtonFile_Click);
            // 
            // ButtonScan
            // 
            this.ButtonScan.BorderRadius = 5;
            this.ButtonScan.FillColor = System.Drawing.Color.SeaGreen;
            this.ButtonScan.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonScan.ForeColor = System.Drawing.Color.White;
            this.ButtonScan.Location = new System.Drawing.Point(260, 468);
            this.ButtonScan.Name = "ButtonScan";
            this.ButtonScan.Size = new System.Drawing.Size(100, 32);
            this.ButtonScan.TabIndex = 9;
            this.ButtonScan.Text = "SCAN";
            this.ButtonScan.Click += new System.EventHandler(this.ButtonScan_Click);
            // 
            // CheckTup
            // 
            this.CheckTup.AutoSize = true;
            this.CheckTup.Location = new System.Drawing.Point(25, 521);
            this.CheckTup.Name = "CheckTup";
            this.CheckTup.TabIndex = 10;
            this.CheckTup.Text = "Langsung T.U.P";
            this.CheckTup.CheckedChanged += new System.EventHandler(this.CheckTup_CheckedChanged);
            // 
            // ComboTup
            // 
            this.ComboTup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboTup.Enabled = false;
            this.ComboTup.Location = new System.Drawing.Point(150, 515);
            this.ComboTup.Name = "ComboTup";
            this.ComboTup.Size = new System.Drawing.Size(380, 30);
            this.ComboTup.TabIndex = 11;
            // 
            // ButtonSimpan
            // 
            this.ButtonSimpan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonSimpan.BorderRadius = 5;
            this.ButtonSimpan.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonSimpan.ForeColor = System.Drawing.Color.White;
            this.ButtonSimpan.Location = new System.Drawing.Point(430, 576);
            this.ButtonSimpan.Name = "ButtonSimpan";
            this.ButtonSimpan.Size = new System.Drawing.Size(100, 38);
            this.ButtonSimpan.TabIndex = 12;
            this.ButtonSimpan.Text = "SIMPAN";
            this.ButtonSimpan.Click += new System.EventHandler(this.ButtonSimpan_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.ShapeButtonBar });
            this.shapeContainer1.Size = new System.Drawing.Size(560, 630);
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.Transparent;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(0, 560);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(560, 70);
            // 
            // InputSuratMasuk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 630);
            this.Controls.Add(this.ButtonSimpan);
            this.Controls.Add(this.ComboTup);
            this.Controls.Add(this.CheckTup);
            this.Controls.Add(this.ButtonScan);
            this.Controls.Add(this.ButtonFile);
            this.Controls.Add(this.ListViewFiles);
            this.Controls.Add(this.TextPesan);
            this.Controls.Add(this.ComboSifat);
            this.Controls.Add(this.TextAsal);
            this.Controls.Add(this.TextPerihal);
            this.Controls.Add(this.TextAgenda);
            this.Controls.Add(this.TextNomor);
            this.Controls.Add(this.DateTanggal);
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
            this.Name = "InputSuratMasuk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Surat Masuk";
            this.Load += new System.EventHandler(this.InputSuratMasuk_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InputSuratMasuk_FormClosed);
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
        private Guna.UI2.WinForms.Guna2DateTimePicker DateTanggal;
        private Guna.UI2.WinForms.Guna2TextBox TextNomor;
        private Guna.UI2.WinForms.Guna2TextBox TextAgenda;
        private Guna.UI2.WinForms.Guna2TextBox TextPerihal;
        private Guna.UI2.WinForms.Guna2TextBox TextAsal;
        private Guna.UI2.WinForms.Guna2ComboBox ComboSifat;
        private Guna.UI2.WinForms.Guna2TextBox TextPesan;
        private System.Windows.Forms.ListView ListViewFiles;
        private Guna.UI2.WinForms.Guna2Button ButtonFile;
        private Guna.UI2.WinForms.Guna2Button ButtonScan;
        private Guna.UI2.WinForms.Guna2CheckBox CheckTup;
        private Guna.UI2.WinForms.Guna2ComboBox ComboTup;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    }
}
