namespace id.go.torlator.mhdoc.Views.Opd.SuratKenpa
{
    sealed partial class InputSuratKenpa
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputSuratKenpa));
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.LabelH1 = new System.Windows.Forms.Label();
            this.LabelH2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ButtonKirim = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.TextPesan = new Guna.UI2.WinForms.Guna2TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TextPegawai = new Guna.UI2.WinForms.Guna2TextBox();
            this.ButtonPenerima = new Guna.UI2.WinForms.Guna2Button();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ButtonTautan = new Guna.UI2.WinForms.Guna2Button();
            this.TextTautan = new Guna.UI2.WinForms.Guna2TextBox();
            this.BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            this.ButtonHapus = new Guna.UI2.WinForms.Guna2Button();
            this.ButtonTambah = new Guna.UI2.WinForms.Guna2Button();
            this.gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.DataGGC = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
            this.label3 = new System.Windows.Forms.Label();
            this.TextCari = new Guna.UI2.WinForms.Guna2TextBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).BeginInit();
            this.PanelWindowTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).BeginInit();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGGC)).BeginInit();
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
            this.PanelWindowTitle.Size = new System.Drawing.Size(575, 45);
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
            this.ButtonClose.Location = new System.Drawing.Point(526, -1);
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
            this.LabelH1.Size = new System.Drawing.Size(94, 20);
            this.LabelH1.TabIndex = 15;
            this.LabelH1.Text = "Surat Kenpa";
            // 
            // LabelH2
            // 
            this.LabelH2.AutoSize = true;
            this.LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH2.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH2.Location = new System.Drawing.Point(26, 30);
            this.LabelH2.Name = "LabelH2";
            this.LabelH2.Size = new System.Drawing.Size(86, 15);
            this.LabelH2.TabIndex = 17;
            this.LabelH2.Text = "Isi Surat Kenpa";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(26, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(86, 15);
            this.label10.TabIndex = 11;
            this.label10.Text = "Nama Pegawai";
            // 
            // ButtonKirim
            // 
            this.ButtonKirim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonKirim.Animated = true;
            this.ButtonKirim.BorderRadius = 5;
            this.ButtonKirim.CheckedState.Parent = this.ButtonKirim;
            this.ButtonKirim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonKirim.CustomImages.Parent = this.ButtonKirim;
            this.ButtonKirim.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonKirim.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonKirim.ForeColor = System.Drawing.Color.White;
            this.ButtonKirim.HoverState.Parent = this.ButtonKirim;
            this.ButtonKirim.Location = new System.Drawing.Point(447, 650);
            this.ButtonKirim.Name = "ButtonKirim";
            this.ButtonKirim.ShadowDecoration.Parent = this.ButtonKirim;
            this.ButtonKirim.Size = new System.Drawing.Size(100, 38);
            this.ButtonKirim.TabIndex = 8;
            this.ButtonKirim.Text = "KIRIM";
            this.ButtonKirim.Click += new System.EventHandler(this.ButtonKirim_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.ShapeButtonBar});
            this.shapeContainer1.Size = new System.Drawing.Size(575, 700);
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
            this.ShapeButtonBar.Location = new System.Drawing.Point(-8, 637);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(586, 66);
            // 
            // TextPesan
            // 
            this.TextPesan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPesan.Animated = true;
            this.TextPesan.BorderRadius = 5;
            this.TextPesan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPesan.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextPesan.DefaultText = "";
            this.TextPesan.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextPesan.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextPesan.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextPesan.DisabledState.Parent = this.TextPesan;
            this.TextPesan.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextPesan.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextPesan.FocusedState.Parent = this.TextPesan;
            this.TextPesan.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPesan.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextPesan.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextPesan.HoverState.Parent = this.TextPesan;
            this.TextPesan.Location = new System.Drawing.Point(28, 226);
            this.TextPesan.MaxLength = 150;
            this.TextPesan.Name = "TextPesan";
            this.TextPesan.PasswordChar = '\0';
            this.TextPesan.PlaceholderText = "KETERANGAN";
            this.TextPesan.SelectedText = "";
            this.TextPesan.ShadowDecoration.Parent = this.TextPesan;
            this.TextPesan.Size = new System.Drawing.Size(519, 36);
            this.TextPesan.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(26, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 60;
            this.label1.Text = "Keterangan";
            // 
            // TextPegawai
            // 
            this.TextPegawai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPegawai.Animated = true;
            this.TextPegawai.BorderRadius = 5;
            this.TextPegawai.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPegawai.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextPegawai.DefaultText = "";
            this.TextPegawai.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextPegawai.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextPegawai.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextPegawai.DisabledState.Parent = this.TextPegawai;
            this.TextPegawai.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextPegawai.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextPegawai.FocusedState.Parent = this.TextPegawai;
            this.TextPegawai.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPegawai.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextPegawai.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextPegawai.HoverState.Parent = this.TextPegawai;
            this.TextPegawai.Location = new System.Drawing.Point(28, 98);
            this.TextPegawai.Name = "TextPegawai";
            this.TextPegawai.PasswordChar = '\0';
            this.TextPegawai.PlaceholderText = "NAMA PEGAWAI";
            this.TextPegawai.ReadOnly = true;
            this.TextPegawai.SelectedText = "";
            this.TextPegawai.ShadowDecoration.Parent = this.TextPegawai;
            this.TextPegawai.Size = new System.Drawing.Size(483, 36);
            this.TextPegawai.TabIndex = 0;
            this.TextPegawai.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextPenerima_KeyDown);
            // 
            // ButtonPenerima
            // 
            this.ButtonPenerima.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonPenerima.Animated = true;
            this.ButtonPenerima.BackColor = System.Drawing.Color.Transparent;
            this.ButtonPenerima.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
            this.ButtonPenerima.BorderRadius = 5;
            this.ButtonPenerima.BorderThickness = 1;
            this.ButtonPenerima.CheckedState.Parent = this.ButtonPenerima;
            this.ButtonPenerima.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonPenerima.CustomImages.Image = ((System.Drawing.Image)(resources.GetObject("ButtonPenerima.CustomImages.Image")));
            this.ButtonPenerima.CustomImages.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonPenerima.CustomImages.ImageOffset = new System.Drawing.Point(0, -1);
            this.ButtonPenerima.CustomImages.Parent = this.ButtonPenerima;
            this.ButtonPenerima.FillColor = System.Drawing.Color.White;
            this.ButtonPenerima.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonPenerima.ForeColor = System.Drawing.Color.Silver;
            this.ButtonPenerima.HoverState.FillColor = System.Drawing.Color.Gainsboro;
            this.ButtonPenerima.HoverState.ForeColor = System.Drawing.Color.DimGray;
            this.ButtonPenerima.HoverState.Parent = this.ButtonPenerima;
            this.ButtonPenerima.ImageSize = new System.Drawing.Size(18, 18);
            this.ButtonPenerima.Location = new System.Drawing.Point(517, 98);
            this.ButtonPenerima.Name = "ButtonPenerima";
            this.ButtonPenerima.PressedColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonPenerima.ShadowDecoration.Parent = this.ButtonPenerima;
            this.ButtonPenerima.Size = new System.Drawing.Size(30, 36);
            this.ButtonPenerima.TabIndex = 1;
            this.ButtonPenerima.TabStop = false;
            this.toolTip1.SetToolTip(this.ButtonPenerima, "Pilih Dinas/Kelurahan");
            this.ButtonPenerima.Click += new System.EventHandler(this.ButtonPenerima_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(26, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 15);
            this.label2.TabIndex = 64;
            this.label2.Text = "File Surat";
            // 
            // ButtonTautan
            // 
            this.ButtonTautan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonTautan.Animated = true;
            this.ButtonTautan.BackColor = System.Drawing.Color.Transparent;
            this.ButtonTautan.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
            this.ButtonTautan.BorderRadius = 5;
            this.ButtonTautan.BorderThickness = 1;
            this.ButtonTautan.CheckedState.Parent = this.ButtonTautan;
            this.ButtonTautan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonTautan.CustomImages.Image = ((System.Drawing.Image)(resources.GetObject("ButtonTautan.CustomImages.Image")));
            this.ButtonTautan.CustomImages.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonTautan.CustomImages.ImageOffset = new System.Drawing.Point(0, -1);
            this.ButtonTautan.CustomImages.Parent = this.ButtonTautan;
            this.ButtonTautan.FillColor = System.Drawing.Color.White;
            this.ButtonTautan.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonTautan.ForeColor = System.Drawing.Color.Silver;
            this.ButtonTautan.HoverState.FillColor = System.Drawing.Color.Gainsboro;
            this.ButtonTautan.HoverState.ForeColor = System.Drawing.Color.DimGray;
            this.ButtonTautan.HoverState.Parent = this.ButtonTautan;
            this.ButtonTautan.ImageSize = new System.Drawing.Size(18, 18);
            this.ButtonTautan.Location = new System.Drawing.Point(517, 162);
            this.ButtonTautan.Name = "ButtonTautan";
            this.ButtonTautan.PressedColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonTautan.ShadowDecoration.Parent = this.ButtonTautan;
            this.ButtonTautan.Size = new System.Drawing.Size(30, 36);
            this.ButtonTautan.TabIndex = 3;
            this.ButtonTautan.TabStop = false;
            this.ButtonTautan.Click += new System.EventHandler(this.ButtonTautan_Click);
            // 
            // TextTautan
            // 
            this.TextTautan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextTautan.Animated = true;
            this.TextTautan.BorderRadius = 5;
            this.TextTautan.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextTautan.DefaultText = "";
            this.TextTautan.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextTautan.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextTautan.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextTautan.DisabledState.Parent = this.TextTautan;
            this.TextTautan.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextTautan.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextTautan.FocusedState.Parent = this.TextTautan;
            this.TextTautan.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextTautan.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextTautan.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextTautan.HoverState.Parent = this.TextTautan;
            this.TextTautan.Location = new System.Drawing.Point(28, 162);
            this.TextTautan.Name = "TextTautan";
            this.TextTautan.PasswordChar = '\0';
            this.TextTautan.PlaceholderText = "FILE SURAT";
            this.TextTautan.ReadOnly = true;
            this.TextTautan.SelectedText = "";
            this.TextTautan.ShadowDecoration.Parent = this.TextTautan;
            this.TextTautan.Size = new System.Drawing.Size(483, 36);
            this.TextTautan.TabIndex = 2;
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
            // ButtonHapus
            // 
            this.ButtonHapus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonHapus.Animated = true;
            this.ButtonHapus.BackColor = System.Drawing.Color.Transparent;
            this.ButtonHapus.BorderColor = System.Drawing.Color.OrangeRed;
            this.ButtonHapus.BorderRadius = 5;
            this.ButtonHapus.BorderThickness = 1;
            this.ButtonHapus.CheckedState.Parent = this.ButtonHapus;
            this.ButtonHapus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonHapus.CustomImages.Image = ((System.Drawing.Image)(resources.GetObject("ButtonHapus.CustomImages.Image")));
            this.ButtonHapus.CustomImages.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonHapus.CustomImages.ImageOffset = new System.Drawing.Point(0, -1);
            this.ButtonHapus.CustomImages.Parent = this.ButtonHapus;
            this.ButtonHapus.Enabled = false;
            this.ButtonHapus.FillColor = System.Drawing.Color.OrangeRed;
            this.ButtonHapus.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonHapus.ForeColor = System.Drawing.Color.Silver;
            this.ButtonHapus.HoverState.FillColor = System.Drawing.Color.Gainsboro;
            this.ButtonHapus.HoverState.ForeColor = System.Drawing.Color.DimGray;
            this.ButtonHapus.HoverState.Parent = this.ButtonHapus;
            this.ButtonHapus.ImageSize = new System.Drawing.Size(18, 18);
            this.ButtonHapus.Location = new System.Drawing.Point(510, 290);
            this.ButtonHapus.Name = "ButtonHapus";
            this.ButtonHapus.PressedColor = System.Drawing.Color.Red;
            this.ButtonHapus.ShadowDecoration.Parent = this.ButtonHapus;
            this.ButtonHapus.Size = new System.Drawing.Size(36, 34);
            this.ButtonHapus.TabIndex = 7;
            this.ButtonHapus.TabStop = false;
            this.ButtonHapus.Click += new System.EventHandler(this.ButtonHapus_Click);
            // 
            // ButtonTambah
            // 
            this.ButtonTambah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonTambah.Animated = true;
            this.ButtonTambah.BackColor = System.Drawing.Color.Transparent;
            this.ButtonTambah.BorderColor = System.Drawing.Color.SeaGreen;
            this.ButtonTambah.BorderRadius = 5;
            this.ButtonTambah.BorderThickness = 1;
            this.ButtonTambah.CheckedState.Parent = this.ButtonTambah;
            this.ButtonTambah.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonTambah.CustomImages.Image = ((System.Drawing.Image)(resources.GetObject("ButtonTambah.CustomImages.Image")));
            this.ButtonTambah.CustomImages.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonTambah.CustomImages.ImageOffset = new System.Drawing.Point(0, -1);
            this.ButtonTambah.CustomImages.Parent = this.ButtonTambah;
            this.ButtonTambah.FillColor = System.Drawing.Color.SeaGreen;
            this.ButtonTambah.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonTambah.ForeColor = System.Drawing.Color.Silver;
            this.ButtonTambah.HoverState.FillColor = System.Drawing.Color.Gainsboro;
            this.ButtonTambah.HoverState.ForeColor = System.Drawing.Color.DimGray;
            this.ButtonTambah.HoverState.Parent = this.ButtonTambah;
            this.ButtonTambah.ImageSize = new System.Drawing.Size(18, 18);
            this.ButtonTambah.Location = new System.Drawing.Point(468, 290);
            this.ButtonTambah.Name = "ButtonTambah";
            this.ButtonTambah.PressedColor = System.Drawing.Color.Green;
            this.ButtonTambah.ShadowDecoration.Parent = this.ButtonTambah;
            this.ButtonTambah.Size = new System.Drawing.Size(36, 34);
            this.ButtonTambah.TabIndex = 6;
            this.ButtonTambah.TabStop = false;
            this.ButtonTambah.Click += new System.EventHandler(this.ButtonTambah_Click);
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gradientPanel1.BackColor = System.Drawing.Color.White;
            this.gradientPanel1.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
            this.gradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel1.Controls.Add(this.DataGGC);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Location = new System.Drawing.Point(28, 330);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(519, 270);
            this.gradientPanel1.TabIndex = 67;
            // 
            // DataGGC
            // 
            this.DataGGC.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(130, 240, 240, 240);
            this.DataGGC.Appearance.ColumnHeaderCell.Interior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Control);
            this.DataGGC.BackColor = System.Drawing.SystemColors.Window;
            this.DataGGC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGGC.ColorStyles = Syncfusion.Windows.Forms.ColorStyles.Office2016White;
            this.DataGGC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGGC.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataGGC.GridOfficeScrollBars = Syncfusion.Windows.Forms.OfficeScrollBars.Metro;
            this.DataGGC.GridVisualStyles = Syncfusion.Windows.Forms.GridVisualStyles.Office2016White;
            this.DataGGC.Location = new System.Drawing.Point(0, 0);
            this.DataGGC.Name = "DataGGC";
            this.DataGGC.Office2016ScrollBarsColorScheme = Syncfusion.Windows.Forms.ScrollBarOffice2016ColorScheme.White;
            this.DataGGC.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.HideAlways;
            this.DataGGC.Size = new System.Drawing.Size(517, 268);
            this.DataGGC.TabIndex = 0;
            this.DataGGC.TableDescriptor.AllowNew = false;
            this.DataGGC.TableDescriptor.TableOptions.CaptionRowHeight = 32;
            this.DataGGC.TableDescriptor.TableOptions.ColumnHeaderRowHeight = 28;
            this.DataGGC.TableDescriptor.TableOptions.RecordRowHeight = 28;
            this.DataGGC.TableOptions.SelectionBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.DataGGC.TableOptions.SelectionTextColor = System.Drawing.Color.DimGray;
            this.DataGGC.TabStop = false;
            this.DataGGC.TopLevelGroupOptions.ShowColumnHeaders = true;
            this.DataGGC.UseRightToLeftCompatibleTextBox = true;
            this.DataGGC.VersionInfo = "17.3460.0.26";
            this.DataGGC.Visible = false;
            this.DataGGC.TableControlCurrentCellKeyDown += new Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlKeyEventHandler(this.DataGGC_TableControlCurrentCellKeyDown);
            this.DataGGC.TableControlCurrentCellActivating += new Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCurrentCellActivatingEventHandler(this.DataGGC_TableControlCurrentCellActivating);
            this.DataGGC.SelectedRecordsChanged += new Syncfusion.Grouping.SelectedRecordsChangedEventHandler(this.DataGGC_SelectedRecordsChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(3, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(511, 41);
            this.label3.TabIndex = 24;
            this.label3.Text = "Tidak ada data";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextCari
            // 
            this.TextCari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextCari.Animated = true;
            this.TextCari.BackColor = System.Drawing.Color.Transparent;
            this.TextCari.BorderColor = System.Drawing.Color.Silver;
            this.TextCari.BorderRadius = 5;
            this.TextCari.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextCari.DefaultText = "";
            this.TextCari.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextCari.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextCari.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextCari.DisabledState.Parent = this.TextCari;
            this.TextCari.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextCari.FocusedState.BorderColor = System.Drawing.Color.Orange;
            this.TextCari.FocusedState.Parent = this.TextCari;
            this.TextCari.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCari.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.TextCari.HoverState.BorderColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.TextCari.HoverState.Parent = this.TextCari;
            this.TextCari.IconLeftSize = new System.Drawing.Size(25, 25);
            this.TextCari.IconRight = ((System.Drawing.Image)(resources.GetObject("TextCari.IconRight")));
            this.TextCari.IconRightOffset = new System.Drawing.Point(5, 0);
            this.TextCari.IconRightSize = new System.Drawing.Size(25, 25);
            this.TextCari.Location = new System.Drawing.Point(28, 290);
            this.TextCari.Name = "TextCari";
            this.TextCari.PasswordChar = '\0';
            this.TextCari.PlaceholderText = "CARI DATA";
            this.TextCari.SelectedText = "";
            this.TextCari.ShadowDecoration.Parent = this.TextCari;
            this.TextCari.Size = new System.Drawing.Size(434, 34);
            this.TextCari.TabIndex = 5;
            this.TextCari.TabStop = false;
            this.TextCari.TextOffset = new System.Drawing.Point(7, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(26, 272);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 15);
            this.label4.TabIndex = 69;
            this.label4.Text = "Daftar Surat";
            // 
            // InputSuratKenpa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(575, 700);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TextCari);
            this.Controls.Add(this.gradientPanel1);
            this.Controls.Add(this.ButtonTambah);
            this.Controls.Add(this.ButtonHapus);
            this.Controls.Add(this.ButtonTautan);
            this.Controls.Add(this.TextTautan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ButtonPenerima);
            this.Controls.Add(this.TextPegawai);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ButtonKirim);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.PanelWindowTitle);
            this.Controls.Add(this.TextPesan);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputSuratKenpa";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Input Surat Kenpa";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InputSuratKenpa_FormClosed);
            this.Load += new System.EventHandler(this.InputSuratKenpa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
            this.PanelWindowTitle.ResumeLayout(false);
            this.PanelWindowTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).EndInit();
            this.gradientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGGC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label LabelH2;
        private System.Windows.Forms.Label label10;
        private Guna.UI2.WinForms.Guna2Button ButtonKirim;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
        private Guna.UI2.WinForms.Guna2TextBox TextPesan;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2TextBox TextPegawai;
        private Guna.UI2.WinForms.Guna2Button ButtonPenerima;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private Guna.UI2.WinForms.Guna2Button ButtonTautan;
        private Guna.UI2.WinForms.Guna2TextBox TextTautan;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private Guna.UI2.WinForms.Guna2Button ButtonTambah;
        private Guna.UI2.WinForms.Guna2Button ButtonHapus;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl DataGGC;
        private System.Windows.Forms.Label label3;
        private Guna.UI2.WinForms.Guna2TextBox TextCari;
        private System.Windows.Forms.Label label4;
    }
}
