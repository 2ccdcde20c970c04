namespace id.go.torlator.mhdoc.Views.Common
{
    partial class VerifikasiSurat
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
            this.TextQrCode = new Guna.UI2.WinForms.Guna2TextBox();
            this.ButtonVerifikasi = new Guna.UI2.WinForms.Guna2Button();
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
            this.LabelH1.Text = "Verifikasi Surat";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 66);
            this.label1.Name = "label1";
            this.label1.Text = "Kode QR";
            // 
            // TextQrCode
            // 
            this.TextQrCode.Location = new System.Drawing.Point(140, 60);
            this.TextQrCode.Name = "TextQrCode";
            this.TextQrCode.Size = new System.Drawing.Size(300, 30);
            this.TextQrCode.TabIndex = 0;
            // 
            // ButtonVerifikasi
            // 
            this.ButtonVerifikasi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonVerifikasi.BorderRadius = 5;
            this.ButtonVerifikasi.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonVerifikasi.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonVerifikasi.ForeColor = System.Drawing.Color.White;
            this.ButtonVerifikasi.Location = new System.Drawing.Point(280, 122);
            this.ButtonVerifikasi.Name = "ButtonVerifikasi";
            this.ButtonVerifikasi.Size = new System.Drawing.Size(160, 38);
            this.ButtonVerifikasi.TabIndex = 1;
            this.ButtonVerifikasi.Text = "VERIFIKASI";
            this.ButtonVerifikasi.Click += new System.EventHandler(this.ButtonVerifikasi_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.ShapeButtonBar });
            this.shapeContainer1.Size = new System.Drawing.Size(470, 180);
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.Transparent;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(0, 110);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(470, 70);
            // 
            // VerifikasiSurat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 180);
            this.Controls.Add(this.ButtonVerifikasi);
            this.Controls.Add(this.TextQrCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LabelH1);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VerifikasiSurat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verifikasi Surat";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2TextBox TextQrCode;
        private Guna.UI2.WinForms.Guna2Button ButtonVerifikasi;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    }
}
