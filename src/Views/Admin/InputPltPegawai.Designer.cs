namespace id.go.torlator.mhdoc.Views.Admin
{
    partial class InputPltPegawai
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
            this.TextNama = new Guna.UI2.WinForms.Guna2TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ComboJenis = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ComboOpd = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ComboGrup = new Guna.UI2.WinForms.Guna2ComboBox();
            this.ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
            this.ButtonHapus = new Guna.UI2.WinForms.Guna2Button();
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
            this.LabelH1.Text = "Plt Pegawai";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 66);
            this.label1.Name = "label1";
            this.label1.Text = "Pegawai";
            // 
            // TextNama
            // 
            this.TextNama.Location = new System.Drawing.Point(140, 60);
            this.TextNama.Name = "TextNama";
            this.TextNama.Size = new System.Drawing.Size(300, 30);
            this.TextNama.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 106);
            this.label2.Name = "label2";
            this.label2.Text = "Jenis OPD";
            // 
            // ComboJenis
            // 
            this.ComboJenis.Location = new System.Drawing.Point(140, 100);
            this.ComboJenis.Name = "ComboJenis";
            this.ComboJenis.Size = new System.Drawing.Size(300, 30);
            this.ComboJenis.TabIndex = 1;
            this.ComboJenis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 146);
            this.label3.Name = "label3";
            this.label3.Text = "OPD Plt";
            // 
            // ComboOpd
            // 
            this.ComboOpd.Location = new System.Drawing.Point(140, 140);
            this.ComboOpd.Name = "ComboOpd";
            this.ComboOpd.Size = new System.Drawing.Size(300, 30);
            this.ComboOpd.TabIndex = 2;
            this.ComboOpd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 186);
            this.label4.Name = "label4";
            this.label4.Text = "Grup Plt";
            // 
            // ComboGrup
            // 
            this.ComboGrup.Location = new System.Drawing.Point(140, 180);
            this.ComboGrup.Name = "ComboGrup";
            this.ComboGrup.Size = new System.Drawing.Size(300, 30);
            this.ComboGrup.TabIndex = 3;
            this.ComboGrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // ButtonSimpan
            // 
            this.ButtonSimpan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonSimpan.BorderRadius = 5;
            this.ButtonSimpan.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonSimpan.ForeColor = System.Drawing.Color.White;
            this.ButtonSimpan.Location = new System.Drawing.Point(340, 242);
            this.ButtonSimpan.Name = "ButtonSimpan";
            this.ButtonSimpan.Size = new System.Drawing.Size(100, 38);
            this.ButtonSimpan.TabIndex = 5;
            this.ButtonSimpan.Text = "SIMPAN";
            this.ButtonSimpan.Click += new System.EventHandler(this.ButtonSimpan_Click);
            // 
            // ButtonHapus
            // 
            this.ButtonHapus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonHapus.BorderRadius = 5;
            this.ButtonHapus.FillColor = System.Drawing.Color.Firebrick;
            this.ButtonHapus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonHapus.ForeColor = System.Drawing.Color.White;
            this.ButtonHapus.Location = new System.Drawing.Point(230, 242);
            this.ButtonHapus.Name = "ButtonHapus";
            this.ButtonHapus.Size = new System.Drawing.Size(100, 38);
            this.ButtonHapus.TabIndex = 6;
            this.ButtonHapus.Text = "HAPUS PLT";
            this.ButtonHapus.Click += new System.EventHandler(this.ButtonHapus_Click);
            this.TextNama.ReadOnly = true;
            this.ComboJenis.Items.AddRange(new object[] { "DINAS", "KELURAHAN" });
            this.ComboJenis.SelectionChangeCommitted += new System.EventHandler(this.ComboJenis_SelectionChangeCommitted);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.ShapeButtonBar });
            this.shapeContainer1.Size = new System.Drawing.Size(470, 300);
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.Transparent;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(0, 230);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(470, 70);
            // 
            // InputPltPegawai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 300);
            this.Controls.Add(this.ButtonHapus);
            this.Controls.Add(this.ButtonSimpan);
            this.Controls.Add(this.ComboGrup);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ComboOpd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ComboJenis);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TextNama);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LabelH1);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputPltPegawai";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Plt Pegawai";
            this.Load += new System.EventHandler(this.InputPltPegawai_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2TextBox TextNama;
        private System.Windows.Forms.Label label2;
        private Guna.UI2.WinForms.Guna2ComboBox ComboJenis;
        private System.Windows.Forms.Label label3;
        private Guna.UI2.WinForms.Guna2ComboBox ComboOpd;
        private System.Windows.Forms.Label label4;
        private Guna.UI2.WinForms.Guna2ComboBox ComboGrup;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Guna.UI2.WinForms.Guna2Button ButtonHapus;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    }
}
