using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.mhdoc.Views.Admin
{
    public sealed partial class PengaturanApi
    {
        private IContainer components;
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private Label LabelH1;
        private Label LabelH2;
        private Label label10;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
        private Label LabelDinasKel;
        private ToolTip toolTip1;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private Guna.UI2.WinForms.Guna2TextBox TextMhDoc;
        private Guna.UI2.WinForms.Guna2TextBox TextBerita;
        private Guna.UI2.WinForms.Guna2TextBox TextCover;
        private Label label1;
        private Label label2;

        //Form run when programming dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        //Required for Forms Editor support
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(PengaturanApi));
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.LabelH1 = new System.Windows.Forms.Label();
            this.LabelH2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.LabelDinasKel = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            this.TextMhDoc = new Guna.UI2.WinForms.Guna2TextBox();
            this.TextBerita = new Guna.UI2.WinForms.Guna2TextBox();
            this.TextCover = new Guna.UI2.WinForms.Guna2TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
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
            this.PanelWindowTitle.Size = new System.Drawing.Size(450, 45);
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
            this.ButtonClose.Location = new System.Drawing.Point(401, -1);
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
            this.LabelH1.Size = new System.Drawing.Size(90, 20);
            this.LabelH1.TabIndex = 15;
            this.LabelH1.Text = "Pengaturan";
            // 
            // LabelH2
            // 
            this.LabelH2.AutoSize = true;
            this.LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH2.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH2.Location = new System.Drawing.Point(26, 30);
            this.LabelH2.Name = "LabelH2";
            this.LabelH2.Size = new System.Drawing.Size(115, 15);
            this.LabelH2.TabIndex = 17;
            this.LabelH2.Text = "Pengaturan WebAPI";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label10.Location = new System.Drawing.Point(26, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 15);
            this.label10.TabIndex = 11;
            this.label10.Text = "MHDocument";
            // 
            // ButtonSimpan
            // 
            this.ButtonSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSimpan.Animated = true;
            this.ButtonSimpan.BorderRadius = 5;
            this.ButtonSimpan.CheckedState.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonSimpan.CustomImages.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Enabled = false;
            this.ButtonSimpan.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSimpan.ForeColor = System.Drawing.Color.White;
            this.ButtonSimpan.HoverState.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Location = new System.Drawing.Point(322, 312);
            this.ButtonSimpan.Name = "ButtonSimpan";
            this.ButtonSimpan.ShadowDecoration.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Size = new System.Drawing.Size(100, 38);
            this.ButtonSimpan.TabIndex = 3;
            this.ButtonSimpan.Text = "SIMPAN";
            this.ButtonSimpan.Click += new System.EventHandler(this.ButtonSimpan_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.ShapeButtonBar});
            this.shapeContainer1.Size = new System.Drawing.Size(450, 362);
            this.shapeContainer1.TabIndex = 56;
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShapeButtonBar.Enabled = false;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(-8, 299);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(461, 66);
            this.ShapeButtonBar.BackColor = System.Drawing.Color.White;
            this.ShapeButtonBar.FillColor = System.Drawing.Color.White;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.White;
            // 
            // LabelDinasKel
            // 
            this.LabelDinasKel.AutoSize = true;
            this.LabelDinasKel.BackColor = System.Drawing.SystemColors.Control;
            this.LabelDinasKel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.LabelDinasKel.Location = new System.Drawing.Point(26, 144);
            this.LabelDinasKel.Name = "LabelDinasKel";
            this.LabelDinasKel.Size = new System.Drawing.Size(64, 15);
            this.LabelDinasKel.TabIndex = 59;
            this.LabelDinasKel.Text = "Berita Kota";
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
            // TextMhDoc
            // 
            this.TextMhDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextMhDoc.Animated = true;
            this.TextMhDoc.BorderRadius = 5;
            this.TextMhDoc.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextMhDoc.DefaultText = "";
            this.TextMhDoc.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextMhDoc.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextMhDoc.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextMhDoc.DisabledState.Parent = this.TextMhDoc;
            this.TextMhDoc.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextMhDoc.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextMhDoc.FocusedState.Parent = this.TextMhDoc;
            this.TextMhDoc.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.TextMhDoc.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextMhDoc.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextMhDoc.HoverState.Parent = this.TextMhDoc;
            this.TextMhDoc.Location = new System.Drawing.Point(28, 98);
            this.TextMhDoc.MaxLength = 150;
            this.TextMhDoc.Multiline = true;
            this.TextMhDoc.Name = "TextMhDoc";
            this.TextMhDoc.PasswordChar = '\0';
            this.TextMhDoc.PlaceholderText = "ALAMAT MHDOCUMETNS";
            this.TextMhDoc.SelectedText = "";
            this.TextMhDoc.ShadowDecoration.Parent = this.TextMhDoc;
            this.TextMhDoc.Size = new System.Drawing.Size(393, 36);
            this.TextMhDoc.TabIndex = 0;
            this.TextMhDoc.TextChanged += new System.EventHandler(this.TextMhDoc_TextChanged);
            // 
            // TextBerita
            // 
            this.TextBerita.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBerita.Animated = true;
            this.TextBerita.BorderRadius = 5;
            this.TextBerita.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextBerita.DefaultText = "";
            this.TextBerita.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextBerita.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextBerita.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextBerita.DisabledState.Parent = this.TextBerita;
            this.TextBerita.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextBerita.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextBerita.FocusedState.Parent = this.TextBerita;
            this.TextBerita.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.TextBerita.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextBerita.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextBerita.HoverState.Parent = this.TextBerita;
            this.TextBerita.Location = new System.Drawing.Point(28, 162);
            this.TextBerita.MaxLength = 150;
            this.TextBerita.Multiline = true;
            this.TextBerita.Name = "TextBerita";
            this.TextBerita.PasswordChar = '\0';
            this.TextBerita.PlaceholderText = "ALAMAT SERVER BERITA";
            this.TextBerita.SelectedText = "";
            this.TextBerita.ShadowDecoration.Parent = this.TextBerita;
            this.TextBerita.Size = new System.Drawing.Size(393, 36);
            this.TextBerita.TabIndex = 1;
            this.TextBerita.TextChanged += new System.EventHandler(this.TextBerita_TextChanged);
            // 
            // TextCover
            // 
            this.TextCover.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextCover.Animated = true;
            this.TextCover.BorderRadius = 5;
            this.TextCover.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextCover.DefaultText = "";
            this.TextCover.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextCover.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextCover.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextCover.DisabledState.Parent = this.TextCover;
            this.TextCover.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextCover.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextCover.FocusedState.Parent = this.TextCover;
            this.TextCover.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.TextCover.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextCover.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextCover.HoverState.Parent = this.TextCover;
            this.TextCover.Location = new System.Drawing.Point(28, 226);
            this.TextCover.MaxLength = 150;
            this.TextCover.Multiline = true;
            this.TextCover.Name = "TextCover";
            this.TextCover.PasswordChar = '\0';
            this.TextCover.PlaceholderText = "ALAMAT SERVER BERITA";
            this.TextCover.SelectedText = "";
            this.TextCover.ShadowDecoration.Parent = this.TextCover;
            this.TextCover.Size = new System.Drawing.Size(393, 36);
            this.TextCover.TabIndex = 2;
            this.TextCover.TextChanged += new System.EventHandler(this.TextCover_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label1.Location = new System.Drawing.Point(26, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 15);
            this.label1.TabIndex = 62;
            this.label1.Text = "Foto Cover Berita Kota";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(26, 312);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(269, 38);
            this.label2.TabIndex = 63;
            this.label2.Text = "Isi hanya Nama Server atau Alamat IP dari WebAPI tanpa \'http://\' atau \'https://\'";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PengaturanApi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(450, 362);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TextCover);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TextBerita);
            this.Controls.Add(this.LabelDinasKel);
            this.Controls.Add(this.ButtonSimpan);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.PanelWindowTitle);
            this.Controls.Add(this.TextMhDoc);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PengaturanApi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Input Surat Khusus";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PengaturanApi_FormClosed);
            this.Load += new System.EventHandler(this.PengaturanApi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
            this.PanelWindowTitle.ResumeLayout(false);
            this.PanelWindowTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
