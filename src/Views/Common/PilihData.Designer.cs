namespace id.go.torlator.mhdoc.Views.Common
{
    partial class PilihData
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
            this.TextCari = new Guna.UI2.WinForms.Guna2TextBox();
            this.gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.DataGGC = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.LabelKosong = new System.Windows.Forms.Label();
            this.ButtonPilih = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).BeginInit();
            this.gradientPanel1.SuspendLayout();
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
            this.LabelH1.Text = "Pilih Data";
            // 
            // TextCari
            // 
            this.TextCari.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextCari.Location = new System.Drawing.Point(25, 50);
            this.TextCari.Name = "TextCari";
            this.TextCari.PlaceholderText = "CARI DATA";
            this.TextCari.Size = new System.Drawing.Size(430, 30);
            this.TextCari.TabIndex = 0;
            this.TextCari.TextChanged += new System.EventHandler(this.TextCari_TextChanged);
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gradientPanel1.BorderColor = System.Drawing.Color.Silver;
            this.gradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel1.Controls.Add(this.DataGGC);
            this.gradientPanel1.Controls.Add(this.LabelKosong);
            this.gradientPanel1.Location = new System.Drawing.Point(25, 90);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(430, 330);
            this.gradientPanel1.TabIndex = 1;
            // 
            // DataGGC
            // 
            this.DataGGC.BackColor = System.Drawing.SystemColors.Window;
            this.DataGGC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGGC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGGC.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.DataGGC.Name = "DataGGC";
            this.DataGGC.TabIndex = 0;
            this.DataGGC.TableDescriptor.AllowNew = false;
            this.DataGGC.Visible = false;
            this.DataGGC.TableControlCellDoubleClick += new Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCellClickEventHandler(this.DataGGC_TableControlCellDoubleClick);
            this.DataGGC.TableControlCurrentCellKeyDown += new Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlKeyEventHandler(this.DataGGC_TableControlCurrentCellKeyDown);
            this.DataGGC.TableModel.QueryColWidth += new Syncfusion.Windows.Forms.Grid.GridRowColSizeEventHandler(this.TableModel_QueryColWidth);
            // 
            // LabelKosong
            // 
            this.LabelKosong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelKosong.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.LabelKosong.ForeColor = System.Drawing.Color.Silver;
            this.LabelKosong.Name = "LabelKosong";
            this.LabelKosong.Text = "Tidak ada data";
            this.LabelKosong.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonPilih
            // 
            this.ButtonPilih.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonPilih.BorderRadius = 5;
            this.ButtonPilih.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonPilih.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonPilih.ForeColor = System.Drawing.Color.White;
            this.ButtonPilih.Location = new System.Drawing.Point(355, 442);
            this.ButtonPilih.Name = "ButtonPilih";
            this.ButtonPilih.Size = new System.Drawing.Size(100, 38);
            this.ButtonPilih.TabIndex = 2;
            this.ButtonPilih.Text = "PILIH";
            this.ButtonPilih.Click += new System.EventHandler(this.ButtonPilih_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.ShapeButtonBar });
            this.shapeContainer1.Size = new System.Drawing.Size(480, 500);
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.Transparent;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(0, 430);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(480, 70);
            // 
            // PilihData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 500);
            this.Controls.Add(this.ButtonPilih);
            this.Controls.Add(this.gradientPanel1);
            this.Controls.Add(this.TextCari);
            this.Controls.Add(this.LabelH1);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PilihData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pilih Data";
            this.Load += new System.EventHandler(this.PilihData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).EndInit();
            this.gradientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGGC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelH1;
        private Guna.UI2.WinForms.Guna2TextBox TextCari;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl DataGGC;
        private System.Windows.Forms.Label LabelKosong;
        private Guna.UI2.WinForms.Guna2Button ButtonPilih;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    }
}
