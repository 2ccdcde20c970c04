namespace id.go.torlator.mhdoc.Views.Common
{
    partial class ScanDokumen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                PictureScan.Image?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LabelH1 = new System.Windows.Forms.Label();
            this.PictureScan = new System.Windows.Forms.PictureBox();
            this.ButtonScan = new Guna.UI2.WinForms.Guna2Button();
            this.ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            ((System.ComponentModel.ISupportInitialize)(this.PictureScan)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.LabelH1.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH1.Location = new System.Drawing.Point(25, 15);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Text = "Scan Dokumen";
            // 
            // PictureScan
            // 
            this.PictureScan.BackColor = System.Drawing.Color.Gainsboro;
            this.PictureScan.Location = new System.Drawing.Point(25, 50);
            this.PictureScan.Name = "PictureScan";
            this.PictureScan.Size = new System.Drawing.Size(340, 420);
            this.PictureScan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // ButtonScan
            // 
            this.ButtonScan.BorderRadius = 5;
            this.ButtonScan.FillColor = System.Drawing.Color.SeaGreen;
            this.ButtonScan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonScan.ForeColor = System.Drawing.Color.White;
            this.ButtonScan.Location = new System.Drawing.Point(155, 496);
            this.ButtonScan.Name = "ButtonScan";
            this.ButtonScan.Size = new System.Drawing.Size(100, 38);
            this.ButtonScan.TabIndex = 0;
            this.ButtonScan.Text = "SCAN";
            this.ButtonScan.Click += new System.EventHandler(this.ButtonScan_Click);
            // 
            // ButtonSimpan
            // 
            this.ButtonSimpan.BorderRadius = 5;
            this.ButtonSimpan.Enabled = false;
            this.ButtonSimpan.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonSimpan.ForeColor = System.Drawing.Color.White;
            this.ButtonSimpan.Location = new System.Drawing.Point(265, 496);
            this.ButtonSimpan.Name = "ButtonSimpan";
            this.ButtonSimpan.Size = new System.Drawing.Size(100, 38);
            this.ButtonSimpan.TabIndex = 1;
            this.ButtonSimpan.Text = "SIMPAN";
            this.ButtonSimpan.Click += new System.EventHandler(this.ButtonSimpan_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.ShapeButtonBar });
            this.shapeContainer1.Size = new System.Drawing.Size(390, 554);
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.Transparent;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(0, 484);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(390, 70);
            // 
            // ScanDokumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 554);
            this.Controls.Add(this.ButtonSimpan);
            this.Controls.Add(this.ButtonScan);
            this.Controls.Add(this.PictureScan);
            this.Controls.Add(this.LabelH1);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScanDokumen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scan Dokumen";
            ((System.ComponentModel.ISupportInitialize)(this.PictureScan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.PictureBox PictureScan;
        private Guna.UI2.WinForms.Guna2Button ButtonScan;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    }
}
