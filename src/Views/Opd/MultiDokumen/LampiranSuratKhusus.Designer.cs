namespace id.go.torlator.mhdoc.Views.Opd.MultiDokumen
{
    partial class LampiranSuratKhusus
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
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.DataGGC = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.ButtonBuka = new Guna.UI2.WinForms.Guna2Button();
            ((System.ComponentModel.ISupportInitialize)(this.DataGGC)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.LabelH1.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH1.Location = new System.Drawing.Point(25, 15);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Text = "File Multi Dokumen";
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonClose.FillColor = System.Drawing.Color.FromArgb(197, 39, 38);
            this.ButtonClose.IconColor = System.Drawing.Color.White;
            this.ButtonClose.Location = new System.Drawing.Point(600, 0);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(50, 27);
            this.ButtonClose.TabStop = false;
            // 
            // DataGGC
            // 
            this.DataGGC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DataGGC.Location = new System.Drawing.Point(25, 50);
            this.DataGGC.Name = "DataGGC";
            this.DataGGC.Size = new System.Drawing.Size(600, 280);
            this.DataGGC.TabIndex = 0;
            this.DataGGC.Visible = false;
            this.DataGGC.TableControlCellDoubleClick += new Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCellClickEventHandler(this.DataGGC_TableControlCellDoubleClick);
            // 
            // ButtonBuka
            // 
            this.ButtonBuka.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonBuka.BorderRadius = 5;
            this.ButtonBuka.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonBuka.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonBuka.ForeColor = System.Drawing.Color.White;
            this.ButtonBuka.Location = new System.Drawing.Point(525, 342);
            this.ButtonBuka.Name = "ButtonBuka";
            this.ButtonBuka.Size = new System.Drawing.Size(100, 38);
            this.ButtonBuka.TabIndex = 1;
            this.ButtonBuka.Text = "BUKA";
            this.ButtonBuka.Click += new System.EventHandler(this.ButtonBuka_Click);
            // 
            // LampiranSuratKhusus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 395);
            this.Controls.Add(this.ButtonBuka);
            this.Controls.Add(this.DataGGC);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.LabelH1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LampiranSuratKhusus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File Multi Dokumen";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LampiranSuratKhusus_FormClosed);
            this.Load += new System.EventHandler(this.LampiranSuratKhusus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataGGC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelH1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl DataGGC;
        private Guna.UI2.WinForms.Guna2Button ButtonBuka;
    }
}
