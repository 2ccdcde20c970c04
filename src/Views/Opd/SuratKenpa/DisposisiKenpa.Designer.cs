namespace id.go.torlator.mhdoc.Views.Opd.SuratKenpa
{
    partial class DisposisiKenpa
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
            this.label1 = new System.Windows.Forms.Label();
            this.LabelPengirim = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LabelTanggal = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LabelKet = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LabelPesan = new System.Windows.Forms.Label();
            this.DataGGC = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.label5 = new System.Windows.Forms.Label();
            this.ComboPenerima = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TextPesan = new Guna.UI2.WinForms.Guna2TextBox();
            this.ButtonSign = new Guna.UI2.WinForms.Guna2Button();
            this.ButtonKirim = new Guna.UI2.WinForms.Guna2Button();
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
            this.LabelH1.Text = "Disposisi Kenpa";
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonClose.FillColor = System.Drawing.Color.FromArgb(197, 39, 38);
            this.ButtonClose.IconColor = System.Drawing.Color.White;
            this.ButtonClose.Location = new System.Drawing.Point(570, 0);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(50, 27);
            this.ButtonClose.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 55);
            this.label1.Name = "label1";
            this.label1.Text = "Pengirim";
            // 
            // LabelPengirim
            // 
            this.LabelPengirim.AutoSize = true;
            this.LabelPengirim.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelPengirim.ForeColor = System.Drawing.Color.Gray;
            this.LabelPengirim.Location = new System.Drawing.Point(140, 55);
            this.LabelPengirim.Name = "LabelPengirim";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 81);
            this.label2.Name = "label2";
            this.label2.Text = "Tanggal Kenpa";
            // 
            // LabelTanggal
            // 
            this.LabelTanggal.AutoSize = true;
            this.LabelTanggal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelTanggal.ForeColor = System.Drawing.Color.Gray;
            this.LabelTanggal.Location = new System.Drawing.Point(140, 81);
            this.LabelTanggal.Name = "LabelTanggal";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 107);
            this.label3.Name = "label3";
            this.label3.Text = "Keterangan";
            // 
            // LabelKet
            // 
            this.LabelKet.AutoSize = true;
            this.LabelKet.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelKet.ForeColor = System.Drawing.Color.Gray;
            this.LabelKet.Location = new System.Drawing.Point(140, 107);
            this.LabelKet.Name = "LabelKet";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 133);
            this.label4.Name = "label4";
            this.label4.Text = "Pesan Disposisi";
            // 
            // LabelPesan
            // 
            this.LabelPesan.AutoSize = true;
            this.LabelPesan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.LabelPesan.ForeColor = System.Drawing.Color.Gray;
            this.LabelPesan.Location = new System.Drawing.Point(140, 133);
            this.LabelPesan.Name = "LabelPesan";
            // 
            // DataGGC
            // 
            this.DataGGC.Location = new System.Drawing.Point(25, 165);
            this.DataGGC.Name = "DataGGC";
            this.DataGGC.Size = new System.Drawing.Size(570, 160);
            this.DataGGC.TabIndex = 0;
            this.DataGGC.Visible = false;
            this.DataGGC.TableControlCellDoubleClick += new Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCellClickEventHandler(this.DataGGC_TableControlCellDoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 346);
            this.label5.Name = "label5";
            this.label5.Text = "Teruskan ke";
            // 
            // ComboPenerima
            // 
            this.ComboPenerima.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboPenerima.Location = new System.Drawing.Point(140, 340);
            this.ComboPenerima.Name = "ComboPenerima";
            this.ComboPenerima.Size = new System.Drawing.Size(455, 30);
            this.ComboPenerima.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 386);
            this.label6.Name = "label6";
            this.label6.Text = "Pesan";
            // 
            // TextPesan
            // 
            this.TextPesan.Location = new System.Drawing.Point(140, 380);
            this.TextPesan.MaxLength = 1000;
            this.TextPesan.Name = "TextPesan";
            this.TextPesan.Size = new System.Drawing.Size(455, 30);
            this.TextPesan.TabIndex = 2;
            // 
            // ButtonSign
            // 
            this.ButtonSign.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonSign.BorderRadius = 5;
            this.ButtonSign.FillColor = System.Drawing.Color.SeaGreen;
            this.ButtonSign.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonSign.ForeColor = System.Drawing.Color.White;
            this.ButtonSign.Location = new System.Drawing.Point(389, 442);
            this.ButtonSign.Name = "ButtonSign";
            this.ButtonSign.Size = new System.Drawing.Size(100, 38);
            this.ButtonSign.TabIndex = 3;
            this.ButtonSign.Text = "SIGN";
            this.ButtonSign.Click += new System.EventHandler(this.ButtonSign_Click);
            // 
            // ButtonKirim
            // 
            this.ButtonKirim.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonKirim.BorderRadius = 5;
            this.ButtonKirim.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonKirim.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.ButtonKirim.ForeColor = System.Drawing.Color.White;
            this.ButtonKirim.Location = new System.Drawing.Point(495, 442);
            this.ButtonKirim.Name = "ButtonKirim";
            this.ButtonKirim.Size = new System.Drawing.Size(100, 38);
            this.ButtonKirim.TabIndex = 4;
            this.ButtonKirim.Text = "KIRIM";
            this.ButtonKirim.Click += new System.EventHandler(this.ButtonKirim_Click);
            // 
            // DisposisiKenpa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 500);
            this.Controls.Add(this.ButtonKirim);
            this.Controls.Add(this.ButtonSign);
            this.Controls.Add(this.TextPesan);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ComboPenerima);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DataGGC);
            this.Controls.Add(this.LabelPesan);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.LabelKet);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LabelTanggal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LabelPengirim);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.LabelH1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DisposisiKenpa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Disposisi Kenpa";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DisposisiKenpa_FormClosed);
            this.Load += new System.EventHandler(this.DisposisiKenpa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataGGC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelH1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LabelPengirim;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LabelTanggal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LabelKet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LabelPesan;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl DataGGC;
        private System.Windows.Forms.Label label5;
        private Guna.UI2.WinForms.Guna2ComboBox ComboPenerima;
        private System.Windows.Forms.Label label6;
        private Guna.UI2.WinForms.Guna2TextBox TextPesan;
        private Guna.UI2.WinForms.Guna2Button ButtonSign;
        private Guna.UI2.WinForms.Guna2Button ButtonKirim;
    }
}
