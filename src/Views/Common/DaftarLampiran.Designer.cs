namespace id.go.torlator.mhdoc.Views.Common
{
    partial class DaftarLampiran
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarLampiran));
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.LabelH1 = new System.Windows.Forms.Label();
            this.LabelH2 = new System.Windows.Forms.Label();
            this.ButtonTutup = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.guna2Panel2 = new Guna.UI2.WinForms.Guna2Panel();
            this.ListViewFiles = new System.Windows.Forms.ListView();
            this.cmsFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmBukaFile = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmDownloadFile = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).BeginInit();
            this.PanelWindowTitle.SuspendLayout();
            this.guna2Panel2.SuspendLayout();
            this.cmsFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelWindowTitle
            // 
            this.PanelWindowTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelWindowTitle.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.PanelWindowTitle.BorderColor = System.Drawing.Color.Silver;
            this.PanelWindowTitle.BorderSides = ((System.Windows.Forms.Border3DSide)(System.Windows.Forms.Border3DSide.Bottom));
            this.PanelWindowTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PanelWindowTitle.Controls.Add(this.LabelH1);
            this.PanelWindowTitle.Controls.Add(this.LabelH2);
            this.PanelWindowTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelWindowTitle.Location = new System.Drawing.Point(0, 0);
            this.PanelWindowTitle.Name = "PanelWindowTitle";
            this.PanelWindowTitle.Size = new System.Drawing.Size(534, 45);
            this.PanelWindowTitle.TabIndex = 9;
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH1.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH1.Location = new System.Drawing.Point(25, 9);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Size = new System.Drawing.Size(75, 20);
            this.LabelH1.TabIndex = 15;
            this.LabelH1.Text = "Lampiran";
            // 
            // LabelH2
            // 
            this.LabelH2.AutoSize = true;
            this.LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH2.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH2.Location = new System.Drawing.Point(26, 30);
            this.LabelH2.Name = "LabelH2";
            this.LabelH2.Size = new System.Drawing.Size(173, 15);
            this.LabelH2.TabIndex = 17;
            this.LabelH2.Text = "Baca dan disposisi Surat Masuk";
            // 
            // ButtonTutup
            // 
            this.ButtonTutup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonTutup.Animated = true;
            this.ButtonTutup.BorderRadius = 5;
            this.ButtonTutup.CheckedState.Parent = this.ButtonTutup;
            this.ButtonTutup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonTutup.CustomImages.Parent = this.ButtonTutup;
            this.ButtonTutup.FillColor = System.Drawing.Color.Crimson;
            this.ButtonTutup.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonTutup.ForeColor = System.Drawing.Color.White;
            this.ButtonTutup.HoverState.Parent = this.ButtonTutup;
            this.ButtonTutup.Location = new System.Drawing.Point(406, 361);
            this.ButtonTutup.Name = "ButtonTutup";
            this.ButtonTutup.ShadowDecoration.Parent = this.ButtonTutup;
            this.ButtonTutup.Size = new System.Drawing.Size(100, 38);
            this.ButtonTutup.TabIndex = 8;
            this.ButtonTutup.Text = "TUTUP";
            this.ButtonTutup.Click += new System.EventHandler(this.ButtonTutup_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.ShapeButtonBar});
            this.shapeContainer1.Size = new System.Drawing.Size(534, 411);
            this.shapeContainer1.TabIndex = 56;
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShapeButtonBar.BackColor = System.Drawing.Color.White;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.White;
            this.ShapeButtonBar.Enabled = false;
            this.ShapeButtonBar.FillColor = System.Drawing.Color.White;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(-8, 348);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(545, 66);
            // 
            // guna2Panel2
            // 
            this.guna2Panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2Panel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(218)))), ((int)(((byte)(223)))));
            this.guna2Panel2.BorderRadius = 5;
            this.guna2Panel2.BorderThickness = 1;
            this.guna2Panel2.Controls.Add(this.ListViewFiles);
            this.guna2Panel2.FillColor = System.Drawing.Color.White;
            this.guna2Panel2.Location = new System.Drawing.Point(28, 80);
            this.guna2Panel2.Name = "guna2Panel2";
            this.guna2Panel2.ShadowDecoration.Parent = this.guna2Panel2;
            this.guna2Panel2.Size = new System.Drawing.Size(478, 231);
            this.guna2Panel2.TabIndex = 66;
            // 
            // ListViewFiles
            // 
            this.ListViewFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListViewFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListViewFiles.HideSelection = false;
            this.ListViewFiles.Location = new System.Drawing.Point(5, 6);
            this.ListViewFiles.Name = "ListViewFiles";
            this.ListViewFiles.Size = new System.Drawing.Size(468, 220);
            this.ListViewFiles.TabIndex = 1;
            this.ListViewFiles.UseCompatibleStateImageBehavior = false;
            this.ListViewFiles.Visible = false;
            this.ListViewFiles.DoubleClick += new System.EventHandler(this.ListViewFiles_DoubleClick);
            this.ListViewFiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ListViewFiles_MouseClick);
            // 
            // cmsFile
            // 
            this.cmsFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmBukaFile,
            this.TsmDownloadFile});
            this.cmsFile.Name = "cmsMenu";
            this.cmsFile.Size = new System.Drawing.Size(185, 64);
            // 
            // TsmBukaFile
            // 
            this.TsmBukaFile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TsmBukaFile.Image = ((System.Drawing.Image)(resources.GetObject("TsmBukaFile.Image")));
            this.TsmBukaFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmBukaFile.Name = "TsmBukaFile";
            this.TsmBukaFile.Size = new System.Drawing.Size(184, 30);
            this.TsmBukaFile.Text = "Buka Lampiran";
            this.TsmBukaFile.Click += new System.EventHandler(this.TsmBukaFile_Click);
            // 
            // TsmDownloadFile
            // 
            this.TsmDownloadFile.Image = ((System.Drawing.Image)(resources.GetObject("TsmDownloadFile.Image")));
            this.TsmDownloadFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmDownloadFile.Name = "TsmDownloadFile";
            this.TsmDownloadFile.Size = new System.Drawing.Size(184, 30);
            this.TsmDownloadFile.Text = "Simpan Lampiran...";
            this.TsmDownloadFile.Click += new System.EventHandler(this.TsmDownloadFile_Click);
            // 
            // DaftarLampiran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(534, 411);
            this.Controls.Add(this.ButtonTutup);
            this.Controls.Add(this.PanelWindowTitle);
            this.Controls.Add(this.guna2Panel2);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DaftarLampiran";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lampiran";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.DaftarLampiran_HelpButtonClicked);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DaftarLampiran_FormClosed);
            this.Load += new System.EventHandler(this.DaftarLampiran_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
            this.PanelWindowTitle.ResumeLayout(false);
            this.PanelWindowTitle.PerformLayout();
            this.guna2Panel2.ResumeLayout(false);
            this.cmsFile.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label LabelH2;
        private Guna.UI2.WinForms.Guna2Button ButtonTutup;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
        private System.Windows.Forms.ToolTip toolTip1;
        private Guna.UI2.WinForms.Guna2Panel guna2Panel2;
        private System.Windows.Forms.ListView ListViewFiles;
        private System.Windows.Forms.ContextMenuStrip cmsFile;
        private System.Windows.Forms.ToolStripMenuItem TsmBukaFile;
        private System.Windows.Forms.ToolStripMenuItem TsmDownloadFile;
    }
}
