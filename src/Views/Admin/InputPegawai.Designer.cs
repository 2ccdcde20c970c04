namespace id.go.torlator.mhdoc.Views.Admin
{
    partial class InputPegawai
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
            this.TextNik = new Guna.UI2.WinForms.Guna2TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TextNip = new Guna.UI2.WinForms.Guna2TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TextNama = new Guna.UI2.WinForms.Guna2TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ComboJenis = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ComboOpd = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ComboGrup = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TextJabatan = new Guna.UI2.WinForms.Guna2TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TextEmail = new Guna.UI2.WinForms.Guna2TextBox();
            this.CheckAdminOpd = new Guna.UI2.WinForms.Guna2CheckBox();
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
            this.LabelH1.Text = "Tambah Pegawai";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 66);
            this.label1.Name = "label1";
            this.label1.Text = "N.I.K / Login";
            // 
            // TextNik
            // 
            this.TextNik.Location = new System.Drawing.Point(140, 60);
            this.TextNik.Name = "TextNik";
            this.TextNik.Size = new System.Drawing.Size(300, 30);
            this.TextNik.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 106);
            this.label2.Name = "label2";
            this.label2.Text = "N.I.P";
            // 
            // TextNip
            // 
            this.TextNip.Location = new System.Drawing.Point(140, 100);
            this.TextNip.Name = "TextNip";
            this.TextNip.Size = new System.Drawing.Size(300, 30);
            this.TextNip.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 146);
            this.label3.Name = "label3";
            this.label3.Text = "Nama Lengkap";
            // 
            // TextNama
            // 
            this.TextNama.Location = new System.Drawing.Point(140, 140);
            this.TextNama.Name = "TextNama";
            this.TextNama.Size = new System.Drawing.Size(300, 30);
            this.TextNama.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 186);
            this.label4.Name = "label4";
            this.label4.Text = "Jenis OPD";
            // 
            // ComboJenis
            // 
            this.ComboJenis.Location = new System.Drawing.Point(140, 180);
            this.ComboJenis.Name = "ComboJenis";
            this.ComboJenis.Size = new System.Drawing.Size(300, 30);
            this.ComboJenis.TabIndex = 3;
            this.ComboJenis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 226);
            this.label5.Name = "label5";
            this.label5.Text = "OPD";
            // 
            // ComboOpd
            // 
            this.ComboOpd.Location = new System.Drawing.Point(140, 220);
            this.ComboOpd.Name = "ComboOpd";
            this.ComboOpd.Size = new System.Drawing.Size(300, 30);
            this.ComboOpd.TabIndex = 4;
            this.ComboOpd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 266);
            this.label6.Name = "label6";
            this.label6.Text = "Grup";
            // 
            // ComboGrup
            // 
            this.ComboGrup.Location = new System.Drawing.Point(140, 260);
            this.ComboGrup.Name = "ComboGrup";
            this.ComboGrup.Size = new System.Drawing.Size(300, 30);
            this.ComboGrup.TabIndex = 5;
            this.ComboGrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 306);
            this.label7.Name = "label7";
            this.label7.Text = "Jabatan";
            // 
            // TextJabatan
            // 
            this.TextJabatan.Location = new System.Drawing.Point(140, 300);
            this.TextJabatan.Name = "TextJabatan";
            this.TextJabatan.Size = new System.Drawing.Size(300, 30);
            this.TextJabatan.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 346);
            this.label8.Name = "label8";
            this.label8.Text = "Email";
            // 
            // TextEmail
            // 
            this.TextEmail.Location = new System.Drawing.Point(140, 340);
            this.TextEmail.Name = "TextEmail";
            this.TextEmail.Size = new System.Drawing.Size(300, 30);
            this.TextEmail.TabIndex = 7;
            this.ComboJenis.Items.AddRange(new object[] { "DINAS", "KELURAHAN" });
            this.ComboJenis.SelectionChangeCommitted += new System.EventHandler(this.ComboJenis_SelectionChangeCommitted);
            // 
            // CheckAdminOpd
            // 
            this.CheckAdminOpd.AutoSize = true;
            this.CheckAdminOpd.Location = new System.Drawing.Point(140, 380);
            this.CheckAdminOpd.Name = "CheckAdminOpd";
            this.CheckAdminOpd.TabIndex = 8;
            this.CheckAdminOpd.Text = "Admin OPD";
            // 
            // ButtonSimpan
            // 
            this.ButtonSimpan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonSimpan.BorderRadius = 5;
            this.ButtonSimpan.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonSimpan.ForeColor = System.Drawing.Color.White;
            this.ButtonSimpan.Location = new System.Drawing.Point(340, 432);
            this.ButtonSimpan.Name = "ButtonSimpan";
            this.ButtonSimpan.Size = new System.Drawing.Size(100, 38);
            this.ButtonSimpan.TabIndex = 9;
            this.ButtonSimpan.Text = "SIMPAN";
            this.ButtonSimpan.Click += new System.EventHandler(this.ButtonSimpan_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.ShapeButtonBar });
            this.shapeContainer1.Size = new System.Drawing.Size(470, 490);
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.Transparent;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(0, 420);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(470, 70);
            // 
            // InputPegawai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 490);
            this.Controls.Add(this.ButtonSimpan);
            this.Controls.Add(this.CheckAdminOpd);
            this.Controls.Add(this.TextEmail);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TextJabatan);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ComboGrup);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ComboOpd);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ComboJenis);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TextNama);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TextNip);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TextNik);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LabelH1);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputPegawai";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pegawai";
            this.Load += new System.EventHandler(this.InputPegawai_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2TextBox TextNik;
        private System.Windows.Forms.Label label2;
        private Guna.UI2.WinForms.Guna2TextBox TextNip;
        private System.Windows.Forms.Label label3;
        private Guna.UI2.WinForms.Guna2TextBox TextNama;
        private System.Windows.Forms.Label label4;
        private Guna.UI2.WinForms.Guna2ComboBox ComboJenis;
        private System.Windows.Forms.Label label5;
        private Guna.UI2.WinForms.Guna2ComboBox ComboOpd;
        private System.Windows.Forms.Label label6;
        private Guna.UI2.WinForms.Guna2ComboBox ComboGrup;
        private System.Windows.Forms.Label label7;
        private Guna.UI2.WinForms.Guna2TextBox TextJabatan;
        private System.Windows.Forms.Label label8;
        private Guna.UI2.WinForms.Guna2TextBox TextEmail;
        private Guna.UI2.WinForms.Guna2CheckBox CheckAdminOpd;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    }
}
