namespace id.go.torlator.mhdoc.Views.Opd.SuratKenpa
{
    partial class DownloadKenpa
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadKenpa));
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.LabelH1 = new System.Windows.Forms.Label();
            this.LabelH2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            this.ProgressBarDownload = new Guna.UI2.WinForms.Guna2ProgressBar();
            this.LabelStatus = new System.Windows.Forms.Label();
            this.BWorkerDownload = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).BeginInit();
            this.PanelWindowTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelWindowTitle
            // 
            this.PanelWindowTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelWindowTitle.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.PanelWindowTitle.BorderColor = System.Drawing.Color.Silver;
            this.PanelWindowTitle.BorderSides = System.Windows.Forms.Border3DSide.Bottom;
            this.PanelWindowTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PanelWindowTitle.Controls.Add(this.ButtonClose);
            this.PanelWindowTitle.Controls.Add(this.LabelH1);
            this.PanelWindowTitle.Controls.Add(this.LabelH2);
            this.PanelWindowTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelWindowTitle.Location = new System.Drawing.Point(0, 0);
            this.PanelWindowTitle.Name = "PanelWindowTitle";
            this.PanelWindowTitle.Size = new System.Drawing.Size(500, 45);
            this.PanelWindowTitle.TabIndex = 9;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonClose.Animated = true;
            this.ButtonClose.BackColor = System.Drawing.Color.Transparent;
            this.ButtonClose.BorderRadius = 7;
            this.ButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonClose.CustomizableEdges.BottomRight = false;
            this.ButtonClose.CustomizableEdges.TopLeft = false;
            this.ButtonClose.FillColor = System.Drawing.Color.FromArgb(197, 39, 38);
            this.ButtonClose.HoverState.Parent = this.ButtonClose;
            this.ButtonClose.IconColor = System.Drawing.Color.White;
            this.ButtonClose.Location = new System.Drawing.Point(451, -1);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.ShadowDecoration.Parent = this.ButtonClose;
            this.ButtonClose.Size = new System.Drawing.Size(50, 27);
            this.ButtonClose.TabIndex = 18;
            this.ButtonClose.TabStop = false;
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH1.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH1.Location = new System.Drawing.Point(25, 9);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Size = new System.Drawing.Size(128, 20);
            this.LabelH1.TabIndex = 15;
            this.LabelH1.Text = "Download Kenpa";
            // 
            // LabelH2
            // 
            this.LabelH2.AutoSize = true;
            this.LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH2.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH2.Location = new System.Drawing.Point(26, 30);
            this.LabelH2.Name = "LabelH2";
            this.LabelH2.Size = new System.Drawing.Size(148, 15);
            this.LabelH2.TabIndex = 17;
            this.LabelH2.Text = "Download file Surat Kenpa";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(26, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 15);
            this.label10.TabIndex = 11;
            this.label10.Text = "Downloading...";
            // 
            // BorderlessForm1
            // 
            this.BorderlessForm1.BorderRadius = 7;
            this.BorderlessForm1.ContainerControl = this;
            this.BorderlessForm1.DragForm = false;
            this.BorderlessForm1.ResizeForm = false;
            this.BorderlessForm1.ShadowColor = System.Drawing.Color.DimGray;
            // 
            // DragControl1
            // 
            this.DragControl1.ContainerControl = this;
            this.DragControl1.TargetControl = this.PanelWindowTitle;
            // 
            // ProgressBarDownload
            // 
            this.ProgressBarDownload.BackColor = System.Drawing.Color.Transparent;
            this.ProgressBarDownload.BorderRadius = 5;
            this.ProgressBarDownload.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProgressBarDownload.ForeColor = System.Drawing.Color.White;
            this.ProgressBarDownload.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.ProgressBarDownload.Location = new System.Drawing.Point(28, 98);
            this.ProgressBarDownload.Name = "ProgressBarDownload";
            this.ProgressBarDownload.ProgressColor = System.Drawing.Color.DeepSkyBlue;
            this.ProgressBarDownload.ProgressColor2 = System.Drawing.Color.SteelBlue;
            this.ProgressBarDownload.ShadowDecoration.Parent = this.ProgressBarDownload;
            this.ProgressBarDownload.ShowPercentage = true;
            this.ProgressBarDownload.Size = new System.Drawing.Size(444, 36);
            this.ProgressBarDownload.TabIndex = 60;
            this.ProgressBarDownload.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // LabelStatus
            // 
            this.LabelStatus.AutoSize = true;
            this.LabelStatus.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStatus.Location = new System.Drawing.Point(26, 137);
            this.LabelStatus.Name = "LabelStatus";
            this.LabelStatus.Size = new System.Drawing.Size(0, 17);
            this.LabelStatus.TabIndex = 61;
            // 
            // DownloadKenpa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(500, 198);
            this.Controls.Add(this.LabelStatus);
            this.Controls.Add(this.ProgressBarDownload);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.PanelWindowTitle);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadKenpa";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Input Kenpa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownloadKenpa_FormClosing);
            this.Load += new System.EventHandler(this.DownloadKenpa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
            this.PanelWindowTitle.ResumeLayout(false);
            this.PanelWindowTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label LabelH2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolTip toolTip1;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private Guna.UI2.WinForms.Guna2ProgressBar ProgressBarDownload;
        private System.Windows.Forms.Label LabelStatus;
        private System.ComponentModel.BackgroundWorker BWorkerDownload;
    }
}
