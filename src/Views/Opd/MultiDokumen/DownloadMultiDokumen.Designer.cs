namespace id.go.torlator.mhdoc.Views.Opd.MultiDokumen
{
    partial class DownloadMultiDokumen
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
            this.ProgressBarDownload = new Guna.UI2.WinForms.Guna2ProgressBar();
            this.LabelStatus = new System.Windows.Forms.Label();
            this.BWorkerDownload = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.LabelH1.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH1.Location = new System.Drawing.Point(25, 15);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Text = "Downloading...";
            // 
            // ProgressBarDownload
            // 
            this.ProgressBarDownload.Location = new System.Drawing.Point(28, 50);
            this.ProgressBarDownload.Name = "ProgressBarDownload";
            this.ProgressBarDownload.ProgressColor = System.Drawing.Color.DeepSkyBlue;
            this.ProgressBarDownload.ShowPercentage = true;
            this.ProgressBarDownload.Size = new System.Drawing.Size(444, 36);
            this.ProgressBarDownload.TabIndex = 0;
            // 
            // LabelStatus
            // 
            this.LabelStatus.AutoSize = true;
            this.LabelStatus.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic);
            this.LabelStatus.Location = new System.Drawing.Point(26, 95);
            this.LabelStatus.Name = "LabelStatus";
            // 
            // BWorkerDownload
            // 
            this.BWorkerDownload.WorkerReportsProgress = true;
            this.BWorkerDownload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWorkerDownload_DoWork);
            this.BWorkerDownload.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BWorkerDownload_ProgressChanged);
            this.BWorkerDownload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWorkerDownload_RunWorkerCompleted);
            // 
            // DownloadMultiDokumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 130);
            this.Controls.Add(this.LabelStatus);
            this.Controls.Add(this.ProgressBarDownload);
            this.Controls.Add(this.LabelH1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadMultiDokumen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Download Multi Dokumen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownloadMultiDokumen_FormClosing);
            this.Load += new System.EventHandler(this.DownloadMultiDokumen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelH1;
        private Guna.UI2.WinForms.Guna2ProgressBar ProgressBarDownload;
        private System.Windows.Forms.Label LabelStatus;
        private System.ComponentModel.BackgroundWorker BWorkerDownload;
    }
}
