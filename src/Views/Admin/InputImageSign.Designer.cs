namespace id.go.torlator.mhdoc.Views.Admin
{
    partial class InputImageSign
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputImageSign));
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.LabelH1 = new System.Windows.Forms.Label();
            this.LabelH2 = new System.Windows.Forms.Label();
            this.LabelDinasKel = new System.Windows.Forms.Label();
            this.LabelKet = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ComboDinas = new Guna.UI2.WinForms.Guna2ComboBox();
            this.LabelDinas = new System.Windows.Forms.Label();
            this.LabelKel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
            this.ButtonHapus = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.ButtonOpen = new Guna.UI2.WinForms.Guna2Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ComboPegawai = new Guna.UI2.WinForms.Guna2ComboBox();
            this.PanelMutasiKe = new Guna.UI2.WinForms.Guna2Panel();
            this.PictureBoxSign = new System.Windows.Forms.PictureBox();
            this.LabelNikPegawai = new System.Windows.Forms.Label();
            this.LabelNamaPegawai = new System.Windows.Forms.Label();
            this.BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).BeginInit();
            this.PanelWindowTitle.SuspendLayout();
            this.PanelMutasiKe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSign)).BeginInit();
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
            this.PanelWindowTitle.Size = new System.Drawing.Size(534, 45);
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
            this.ButtonClose.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(39)))), ((int)(((byte)(38)))));
            this.ButtonClose.HoverState.Parent = this.ButtonClose;
            this.ButtonClose.IconColor = System.Drawing.Color.White;
            this.ButtonClose.Location = new System.Drawing.Point(485, -1);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.ShadowDecoration.Parent = this.ButtonClose;
            this.ButtonClose.Size = new System.Drawing.Size(50, 27);
            this.ButtonClose.TabIndex = 65;
            this.ButtonClose.TabStop = false;
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH1.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH1.Location = new System.Drawing.Point(25, 9);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Size = new System.Drawing.Size(95, 20);
            this.LabelH1.TabIndex = 15;
            this.LabelH1.Text = "Image eSign";
            // 
            // LabelH2
            // 
            this.LabelH2.AutoSize = true;
            this.LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH2.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH2.Location = new System.Drawing.Point(26, 30);
            this.LabelH2.Name = "LabelH2";
            this.LabelH2.Size = new System.Drawing.Size(217, 15);
            this.LabelH2.TabIndex = 17;
            this.LabelH2.Text = "Upload file image tanda tangan digital.";
            // 
            // LabelDinasKel
            // 
            this.LabelDinasKel.AutoSize = true;
            this.LabelDinasKel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDinasKel.Location = new System.Drawing.Point(26, 80);
            this.LabelDinasKel.Name = "LabelDinasKel";
            this.LabelDinasKel.Size = new System.Drawing.Size(126, 15);
            this.LabelDinasKel.TabIndex = 11;
            this.LabelDinasKel.Text = "Pilih Dinas / Kelurahan";
            // 
            // LabelKet
            // 
            this.LabelKet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelKet.AutoEllipsis = true;
            this.LabelKet.BackColor = System.Drawing.Color.White;
            this.LabelKet.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelKet.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKet.ForeColor = System.Drawing.Color.Gray;
            this.LabelKet.Location = new System.Drawing.Point(26, 495);
            this.LabelKet.Name = "LabelKet";
            this.LabelKet.Size = new System.Drawing.Size(317, 19);
            this.LabelKet.TabIndex = 23;
            this.LabelKet.Text = "File lama akan ditimpa saat upload file baru.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(26, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 15);
            this.label1.TabIndex = 41;
            this.label1.Text = "Nama Pegawai";
            // 
            // ComboDinas
            // 
            this.ComboDinas.Animated = true;
            this.ComboDinas.BackColor = System.Drawing.Color.Transparent;
            this.ComboDinas.BorderRadius = 5;
            this.ComboDinas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboDinas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboDinas.FocusedColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ComboDinas.FocusedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ComboDinas.FocusedState.Parent = this.ComboDinas;
            this.ComboDinas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ComboDinas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(88)))), ((int)(((byte)(112)))));
            this.ComboDinas.HoverState.Parent = this.ComboDinas;
            this.ComboDinas.ItemHeight = 30;
            this.ComboDinas.ItemsAppearance.Parent = this.ComboDinas;
            this.ComboDinas.Location = new System.Drawing.Point(29, 98);
            this.ComboDinas.Name = "ComboDinas";
            this.ComboDinas.ShadowDecoration.Parent = this.ComboDinas;
            this.ComboDinas.Size = new System.Drawing.Size(477, 36);
            this.ComboDinas.TabIndex = 0;
            this.ComboDinas.SelectionChangeCommitted += new System.EventHandler(this.ComboDinas_SelectionChangeCommitted);
            // 
            // LabelDinas
            // 
            this.LabelDinas.AutoSize = true;
            this.LabelDinas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelDinas.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDinas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.LabelDinas.Location = new System.Drawing.Point(407, 80);
            this.LabelDinas.Name = "LabelDinas";
            this.LabelDinas.Size = new System.Drawing.Size(36, 15);
            this.LabelDinas.TabIndex = 48;
            this.LabelDinas.Text = "Dinas";
            this.LabelDinas.Click += new System.EventHandler(this.LabelDinas_Click);
            // 
            // LabelKel
            // 
            this.LabelKel.AutoSize = true;
            this.LabelKel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelKel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKel.ForeColor = System.Drawing.Color.DodgerBlue;
            this.LabelKel.Location = new System.Drawing.Point(449, 80);
            this.LabelKel.Name = "LabelKel";
            this.LabelKel.Size = new System.Drawing.Size(60, 15);
            this.LabelKel.TabIndex = 49;
            this.LabelKel.Text = "Kelurahan";
            this.LabelKel.Click += new System.EventHandler(this.LabelKel_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DarkOrange;
            this.label6.Location = new System.Drawing.Point(26, 475);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 15);
            this.label6.TabIndex = 55;
            this.label6.Text = "Catatan:";
            // 
            // ButtonSimpan
            // 
            this.ButtonSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSimpan.Animated = true;
            this.ButtonSimpan.BorderRadius = 5;
            this.ButtonSimpan.CheckedState.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonSimpan.CustomImages.Parent = this.ButtonSimpan;
            this.ButtonSimpan.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSimpan.ForeColor = System.Drawing.Color.White;
            this.ButtonSimpan.HoverState.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Location = new System.Drawing.Point(406, 476);
            this.ButtonSimpan.Name = "ButtonSimpan";
            this.ButtonSimpan.ShadowDecoration.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Size = new System.Drawing.Size(100, 38);
            this.ButtonSimpan.TabIndex = 2;
            this.ButtonSimpan.Text = "UPLOAD";
            this.ButtonSimpan.Click += new System.EventHandler(this.ButtonSimpan_Click);
            // 
            // ButtonHapus
            // 
            this.ButtonHapus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonHapus.BorderRadius = 5;
            this.ButtonHapus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonHapus.FillColor = System.Drawing.Color.Firebrick;
            this.ButtonHapus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonHapus.ForeColor = System.Drawing.Color.White;
            this.ButtonHapus.Location = new System.Drawing.Point(296, 476);
            this.ButtonHapus.Name = "ButtonHapus";
            this.ButtonHapus.Size = new System.Drawing.Size(100, 38);
            this.ButtonHapus.TabIndex = 3;
            this.ButtonHapus.Text = "HAPUS";
            this.ButtonHapus.Click += new System.EventHandler(this.ButtonHapus_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.ShapeButtonBar});
            this.shapeContainer1.Size = new System.Drawing.Size(534, 526);
            this.shapeContainer1.TabIndex = 56;
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ShapeButtonBar.BackColor = System.Drawing.Color.White;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.White;
            this.ShapeButtonBar.Enabled = false;
            this.ShapeButtonBar.FillColor = System.Drawing.Color.White;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(-8, 463);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(545, 66);
            // 
            // ButtonOpen
            // 
            this.ButtonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOpen.Animated = true;
            this.ButtonOpen.BackColor = System.Drawing.Color.Transparent;
            this.ButtonOpen.BorderColor = System.Drawing.Color.Silver;
            this.ButtonOpen.BorderRadius = 5;
            this.ButtonOpen.BorderThickness = 1;
            this.ButtonOpen.CheckedState.Parent = this.ButtonOpen;
            this.ButtonOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonOpen.CustomImages.Image = ((System.Drawing.Image)(resources.GetObject("ButtonOpen.CustomImages.Image")));
            this.ButtonOpen.CustomImages.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonOpen.CustomImages.ImageOffset = new System.Drawing.Point(0, -1);
            this.ButtonOpen.CustomImages.Parent = this.ButtonOpen;
            this.ButtonOpen.FillColor = System.Drawing.Color.White;
            this.ButtonOpen.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonOpen.ForeColor = System.Drawing.Color.Silver;
            this.ButtonOpen.HoverState.FillColor = System.Drawing.Color.Gainsboro;
            this.ButtonOpen.HoverState.ForeColor = System.Drawing.Color.DimGray;
            this.ButtonOpen.HoverState.Parent = this.ButtonOpen;
            this.ButtonOpen.ImageSize = new System.Drawing.Size(18, 18);
            this.ButtonOpen.Location = new System.Drawing.Point(350, 475);
            this.ButtonOpen.Name = "ButtonOpen";
            this.ButtonOpen.PressedColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonOpen.ShadowDecoration.Parent = this.ButtonOpen;
            this.ButtonOpen.Size = new System.Drawing.Size(30, 36);
            this.ButtonOpen.TabIndex = 7;
            this.ButtonOpen.TabStop = false;
            this.ButtonOpen.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(26, 208);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 15);
            this.label2.TabIndex = 43;
            this.label2.Text = "File Tanda Tangan";
            // 
            // ComboPegawai
            // 
            this.ComboPegawai.Animated = true;
            this.ComboPegawai.BackColor = System.Drawing.Color.Transparent;
            this.ComboPegawai.BorderRadius = 5;
            this.ComboPegawai.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboPegawai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboPegawai.FocusedColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ComboPegawai.FocusedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ComboPegawai.FocusedState.Parent = this.ComboPegawai;
            this.ComboPegawai.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ComboPegawai.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(88)))), ((int)(((byte)(112)))));
            this.ComboPegawai.HoverState.Parent = this.ComboPegawai;
            this.ComboPegawai.ItemHeight = 30;
            this.ComboPegawai.ItemsAppearance.Parent = this.ComboPegawai;
            this.ComboPegawai.Location = new System.Drawing.Point(29, 162);
            this.ComboPegawai.Name = "ComboPegawai";
            this.ComboPegawai.ShadowDecoration.Parent = this.ComboPegawai;
            this.ComboPegawai.Size = new System.Drawing.Size(477, 36);
            this.ComboPegawai.TabIndex = 1;
            this.ComboPegawai.SelectionChangeCommitted += new System.EventHandler(this.ComboPegawai_SelectionChangeCommitted);
            // 
            // PanelMutasiKe
            // 
            this.PanelMutasiKe.BorderColor = System.Drawing.Color.Silver;
            this.PanelMutasiKe.BorderRadius = 5;
            this.PanelMutasiKe.BorderThickness = 1;
            this.PanelMutasiKe.Controls.Add(this.PictureBoxSign);
            this.PanelMutasiKe.Controls.Add(this.LabelNikPegawai);
            this.PanelMutasiKe.Controls.Add(this.LabelNamaPegawai);
            this.PanelMutasiKe.FillColor = System.Drawing.Color.White;
            this.PanelMutasiKe.Location = new System.Drawing.Point(29, 226);
            this.PanelMutasiKe.Name = "PanelMutasiKe";
            this.PanelMutasiKe.ShadowDecoration.Parent = this.PanelMutasiKe;
            this.PanelMutasiKe.Size = new System.Drawing.Size(477, 200);
            this.PanelMutasiKe.TabIndex = 59;
            // 
            // PictureBoxSign
            // 
            this.PictureBoxSign.BackColor = System.Drawing.Color.White;
            this.PictureBoxSign.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBoxSign.Location = new System.Drawing.Point(3, 42);
            this.PictureBoxSign.Name = "PictureBoxSign";
            this.PictureBoxSign.Size = new System.Drawing.Size(471, 116);
            this.PictureBoxSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBoxSign.TabIndex = 18;
            this.PictureBoxSign.TabStop = false;
            this.PictureBoxSign.Visible = false;
            this.PictureBoxSign.Click += new System.EventHandler(this.PictureBoxSign_Click);
            // 
            // LabelNikPegawai
            // 
            this.LabelNikPegawai.BackColor = System.Drawing.Color.White;
            this.LabelNikPegawai.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNikPegawai.ForeColor = System.Drawing.Color.DimGray;
            this.LabelNikPegawai.Location = new System.Drawing.Point(3, 161);
            this.LabelNikPegawai.Name = "LabelNikPegawai";
            this.LabelNikPegawai.Size = new System.Drawing.Size(471, 25);
            this.LabelNikPegawai.TabIndex = 17;
            this.LabelNikPegawai.Text = "NIK Pegawai";
            this.LabelNikPegawai.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelNikPegawai.Visible = false;
            // 
            // LabelNamaPegawai
            // 
            this.LabelNamaPegawai.BackColor = System.Drawing.Color.White;
            this.LabelNamaPegawai.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNamaPegawai.ForeColor = System.Drawing.Color.DimGray;
            this.LabelNamaPegawai.Location = new System.Drawing.Point(3, 14);
            this.LabelNamaPegawai.Name = "LabelNamaPegawai";
            this.LabelNamaPegawai.Size = new System.Drawing.Size(471, 25);
            this.LabelNamaPegawai.TabIndex = 16;
            this.LabelNamaPegawai.Text = "Nama Pegawai";
            this.LabelNamaPegawai.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelNamaPegawai.Visible = false;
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
            // InputImageSign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 526);
            this.Controls.Add(this.PanelMutasiKe);
            this.Controls.Add(this.ComboPegawai);
            this.Controls.Add(this.ButtonOpen);
            this.Controls.Add(this.ButtonSimpan);
            this.Controls.Add(this.ButtonHapus);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.LabelKet);
            this.Controls.Add(this.LabelKel);
            this.Controls.Add(this.LabelDinas);
            this.Controls.Add(this.ComboDinas);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LabelDinasKel);
            this.Controls.Add(this.PanelWindowTitle);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputImageSign";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upload Image eSign";
            this.Load += new System.EventHandler(this.InputImageSign_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
            this.PanelWindowTitle.ResumeLayout(false);
            this.PanelWindowTitle.PerformLayout();
            this.PanelMutasiKe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSign)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label LabelH2;
        private System.Windows.Forms.Label LabelDinasKel;
        private System.Windows.Forms.Label LabelKet;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2ComboBox ComboDinas;
        private System.Windows.Forms.Label LabelDinas;
        private System.Windows.Forms.Label LabelKel;
        private System.Windows.Forms.Label label6;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Guna.UI2.WinForms.Guna2Button ButtonHapus;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
        private Guna.UI2.WinForms.Guna2Button ButtonOpen;
        private System.Windows.Forms.Label label2;
        private Guna.UI2.WinForms.Guna2ComboBox ComboPegawai;
        private Guna.UI2.WinForms.Guna2Panel PanelMutasiKe;
        private System.Windows.Forms.Label LabelNamaPegawai;
        private System.Windows.Forms.Label LabelNikPegawai;
        private System.Windows.Forms.PictureBox PictureBoxSign;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
    }
}
