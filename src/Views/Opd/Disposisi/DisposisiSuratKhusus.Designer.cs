namespace id.go.torlator.mhdoc.Views.Opd.Disposisi
{
    partial class DisposisiSuratKhusus
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(DisposisiSuratKhusus));
            PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            LabelH1 = new System.Windows.Forms.Label();
            LabelH2 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            guna2Panel1 = new Guna.UI2.WinForms.Guna2Panel();
            LabelLampiran = new System.Windows.Forms.Label();
            LabelPesan = new System.Windows.Forms.Label();
            LabelKet = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            LabelTanggalSurat = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            LabelPengirim = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            LabelTanggalDisposisi = new System.Windows.Forms.Label();
            LabelCapPesan = new System.Windows.Forms.Label();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            TextPesan = new Guna.UI2.WinForms.Guna2TextBox();
            ButtonSign = new Guna.UI2.WinForms.Guna2Button();
            BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(components);
            DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(components);
            LabelCapPenerima = new System.Windows.Forms.Label();
            TextPenerima = new Guna.UI2.WinForms.Guna2TextBox();
            PictureStamp = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)PanelWindowTitle).BeginInit();
            PanelWindowTitle.SuspendLayout();
            guna2Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureStamp).BeginInit();
            SuspendLayout();
            // 
            // PanelWindowTitle
            // 
            PanelWindowTitle.BackColor = System.Drawing.Color.Transparent;
            PanelWindowTitle.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            PanelWindowTitle.BorderColor = System.Drawing.Color.Silver;
            PanelWindowTitle.BorderSides = System.Windows.Forms.Border3DSide.Bottom;
            PanelWindowTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            PanelWindowTitle.Controls.Add(ButtonClose);
            PanelWindowTitle.Controls.Add(LabelH1);
            PanelWindowTitle.Controls.Add(LabelH2);
            PanelWindowTitle.Dock = System.Windows.Forms.DockStyle.Top;
            PanelWindowTitle.Location = new System.Drawing.Point(0, 0);
            PanelWindowTitle.Name = "PanelWindowTitle";
            PanelWindowTitle.Size = new System.Drawing.Size(584, 45);
            PanelWindowTitle.TabIndex = 9;
            // 
            // ButtonClose
            // 
            ButtonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ButtonClose.Animated = true;
            ButtonClose.BackColor = System.Drawing.Color.Transparent;
            ButtonClose.BorderRadius = 7;
            ButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            ButtonClose.CustomizableEdges.BottomRight = false;
            ButtonClose.CustomizableEdges.TopLeft = false;
            ButtonClose.FillColor = System.Drawing.Color.FromArgb(197, 39, 38);
            ButtonClose.IconColor = System.Drawing.Color.White;
            ButtonClose.Location = new System.Drawing.Point(535, -1);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new System.Drawing.Size(50, 27);
            ButtonClose.TabIndex = 79;
            ButtonClose.TabStop = false;
            // 
            // LabelH1
            // 
            LabelH1.AutoSize = true;
            LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LabelH1.ForeColor = System.Drawing.Color.DimGray;
            LabelH1.Location = new System.Drawing.Point(25, 9);
            LabelH1.Name = "LabelH1";
            LabelH1.Size = new System.Drawing.Size(112, 20);
            LabelH1.TabIndex = 15;
            LabelH1.Text = "Disposisi Surat";
            // 
            // LabelH2
            // 
            LabelH2.AutoSize = true;
            LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            LabelH2.ForeColor = System.Drawing.Color.DimGray;
            LabelH2.Location = new System.Drawing.Point(26, 30);
            LabelH2.Name = "LabelH2";
            LabelH2.Size = new System.Drawing.Size(114, 15);
            LabelH2.TabIndex = 17;
            LabelH2.Text = "Sign Multi Dokumen";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.Location = new System.Drawing.Point(26, 80);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(58, 15);
            label10.TabIndex = 11;
            label10.Text = "Info Surat";
            // 
            // shapeContainer1
            // 
            shapeContainer1.Location = new System.Drawing.Point(0, 0);
            shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { ShapeButtonBar });
            shapeContainer1.Size = new System.Drawing.Size(584, 500);
            shapeContainer1.TabIndex = 56;
            shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ShapeButtonBar.BackColor = System.Drawing.Color.White;
            ShapeButtonBar.BorderColor = System.Drawing.Color.White;
            ShapeButtonBar.Enabled = false;
            ShapeButtonBar.FillColor = System.Drawing.Color.White;
            ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            ShapeButtonBar.Location = new System.Drawing.Point(-8, 436);
            ShapeButtonBar.Name = "ShapeButtonBar";
            ShapeButtonBar.Size = new System.Drawing.Size(595, 66);
            // 
            // guna2Panel1
            // 
            guna2Panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            guna2Panel1.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
            guna2Panel1.BorderRadius = 5;
            guna2Panel1.BorderThickness = 1;
            guna2Panel1.Controls.Add(LabelLampiran);
            guna2Panel1.Controls.Add(LabelPesan);
            guna2Panel1.Controls.Add(LabelKet);
            guna2Panel1.Controls.Add(label14);
            guna2Panel1.Controls.Add(label17);
            guna2Panel1.Controls.Add(LabelTanggalSurat);
            guna2Panel1.Controls.Add(label15);
            guna2Panel1.Controls.Add(label16);
            guna2Panel1.Controls.Add(label18);
            guna2Panel1.Controls.Add(label19);
            guna2Panel1.Controls.Add(LabelPengirim);
            guna2Panel1.Controls.Add(label22);
            guna2Panel1.Controls.Add(label23);
            guna2Panel1.Controls.Add(label24);
            guna2Panel1.Controls.Add(label25);
            guna2Panel1.FillColor = System.Drawing.Color.White;
            guna2Panel1.Location = new System.Drawing.Point(28, 98);
            guna2Panel1.Name = "guna2Panel1";
            guna2Panel1.Size = new System.Drawing.Size(528, 143);
            guna2Panel1.TabIndex = 0;
            // 
            // LabelLampiran
            // 
            LabelLampiran.AutoSize = true;
            LabelLampiran.BackColor = System.Drawing.Color.Transparent;
            LabelLampiran.Cursor = System.Windows.Forms.Cursors.Hand;
            LabelLampiran.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LabelLampiran.ForeColor = System.Drawing.Color.DodgerBlue;
            LabelLampiran.Image = (System.Drawing.Image)resources.GetObject("LabelLampiran.Image");
            LabelLampiran.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelLampiran.Location = new System.Drawing.Point(116, 112);
            LabelLampiran.MaximumSize = new System.Drawing.Size(452, 15);
            LabelLampiran.Name = "LabelLampiran";
            LabelLampiran.Size = new System.Drawing.Size(89, 15);
            LabelLampiran.TabIndex = 101;
            LabelLampiran.Text = "       File Surat...";
            LabelLampiran.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelLampiran.Click += LabelLampiran_Click;
            // 
            // LabelPesan
            // 
            LabelPesan.AutoEllipsis = true;
            LabelPesan.AutoSize = true;
            LabelPesan.BackColor = System.Drawing.Color.Transparent;
            LabelPesan.Cursor = System.Windows.Forms.Cursors.Hand;
            LabelPesan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LabelPesan.ForeColor = System.Drawing.Color.Gray;
            LabelPesan.Location = new System.Drawing.Point(116, 87);
            LabelPesan.MaximumSize = new System.Drawing.Size(402, 15);
            LabelPesan.Name = "LabelPesan";
            LabelPesan.Size = new System.Drawing.Size(105, 15);
            LabelPesan.TabIndex = 100;
            LabelPesan.Text = "Mengambil data...";
            LabelPesan.Click += LabelPesan_Click;
            // 
            // LabelKet
            // 
            LabelKet.AutoSize = true;
            LabelKet.BackColor = System.Drawing.Color.Transparent;
            LabelKet.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LabelKet.ForeColor = System.Drawing.Color.Gray;
            LabelKet.Location = new System.Drawing.Point(116, 62);
            LabelKet.MaximumSize = new System.Drawing.Size(402, 15);
            LabelKet.Name = "LabelKet";
            LabelKet.Size = new System.Drawing.Size(105, 15);
            LabelKet.TabIndex = 98;
            LabelKet.Text = "Mengambil data...";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = System.Drawing.Color.Transparent;
            label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label14.Location = new System.Drawing.Point(100, 112);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(10, 15);
            label14.TabIndex = 95;
            label14.Text = ":";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label17.Location = new System.Drawing.Point(12, 112);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(62, 15);
            label17.TabIndex = 94;
            label17.Text = "Total Surat";
            // 
            // LabelTanggalSurat
            // 
            LabelTanggalSurat.AutoSize = true;
            LabelTanggalSurat.BackColor = System.Drawing.Color.Transparent;
            LabelTanggalSurat.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LabelTanggalSurat.ForeColor = System.Drawing.Color.Gray;
            LabelTanggalSurat.Location = new System.Drawing.Point(116, 37);
            LabelTanggalSurat.Name = "LabelTanggalSurat";
            LabelTanggalSurat.Size = new System.Drawing.Size(105, 15);
            LabelTanggalSurat.TabIndex = 93;
            LabelTanggalSurat.Text = "Mengambil data...";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.Transparent;
            label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label15.Location = new System.Drawing.Point(100, 87);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(10, 15);
            label15.TabIndex = 92;
            label15.Text = ":";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label16.Location = new System.Drawing.Point(12, 87);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(87, 15);
            label16.TabIndex = 91;
            label16.Text = "Pesan Disposisi";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label18.Location = new System.Drawing.Point(100, 62);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(10, 15);
            label18.TabIndex = 89;
            label18.Text = ":";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.BackColor = System.Drawing.Color.Transparent;
            label19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label19.Location = new System.Drawing.Point(12, 62);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(67, 15);
            label19.TabIndex = 88;
            label19.Text = "Keterangan";
            // 
            // LabelPengirim
            // 
            LabelPengirim.AutoSize = true;
            LabelPengirim.BackColor = System.Drawing.Color.Transparent;
            LabelPengirim.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LabelPengirim.ForeColor = System.Drawing.Color.Gray;
            LabelPengirim.Location = new System.Drawing.Point(116, 12);
            LabelPengirim.Name = "LabelPengirim";
            LabelPengirim.Size = new System.Drawing.Size(105, 15);
            LabelPengirim.TabIndex = 86;
            LabelPengirim.Text = "Mengambil data...";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.BackColor = System.Drawing.Color.Transparent;
            label22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label22.Location = new System.Drawing.Point(100, 12);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(10, 15);
            label22.TabIndex = 85;
            label22.Text = ":";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.BackColor = System.Drawing.Color.Transparent;
            label23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label23.Location = new System.Drawing.Point(100, 37);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(10, 15);
            label23.TabIndex = 84;
            label23.Text = ":";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.BackColor = System.Drawing.Color.Transparent;
            label24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label24.Location = new System.Drawing.Point(12, 37);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(78, 15);
            label24.TabIndex = 83;
            label24.Text = "Tanggal Surat";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.BackColor = System.Drawing.Color.Transparent;
            label25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label25.Location = new System.Drawing.Point(12, 12);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(55, 15);
            label25.TabIndex = 82;
            label25.Text = "Pengirim";
            // 
            // LabelTanggalDisposisi
            // 
            LabelTanggalDisposisi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            LabelTanggalDisposisi.BackColor = System.Drawing.Color.Transparent;
            LabelTanggalDisposisi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            LabelTanggalDisposisi.ForeColor = System.Drawing.Color.Gray;
            LabelTanggalDisposisi.Location = new System.Drawing.Point(356, 80);
            LabelTanggalDisposisi.Name = "LabelTanggalDisposisi";
            LabelTanggalDisposisi.Size = new System.Drawing.Size(203, 15);
            LabelTanggalDisposisi.TabIndex = 75;
            LabelTanggalDisposisi.Text = "Mengambil data...";
            LabelTanggalDisposisi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            LabelTanggalDisposisi.Click += LabelTanggalDisposisi_Click;
            // 
            // LabelCapPesan
            // 
            LabelCapPesan.AutoSize = true;
            LabelCapPesan.BackColor = System.Drawing.SystemColors.Control;
            LabelCapPesan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LabelCapPesan.Location = new System.Drawing.Point(26, 315);
            LabelCapPesan.Name = "LabelCapPesan";
            LabelCapPesan.Size = new System.Drawing.Size(38, 15);
            LabelCapPesan.TabIndex = 65;
            LabelCapPesan.Text = "Pesan";
            // 
            // TextPesan
            // 
            TextPesan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextPesan.Animated = true;
            TextPesan.BorderRadius = 5;
            TextPesan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TextPesan.Cursor = System.Windows.Forms.Cursors.IBeam;
            TextPesan.DefaultText = "";
            TextPesan.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            TextPesan.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            TextPesan.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            TextPesan.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            TextPesan.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            TextPesan.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TextPesan.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            TextPesan.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            TextPesan.Location = new System.Drawing.Point(28, 333);
            TextPesan.MaxLength = 3000;
            TextPesan.Multiline = true;
            TextPesan.Name = "TextPesan";
            TextPesan.PasswordChar = '\0';
            TextPesan.PlaceholderText = "PESAN";
            TextPesan.SelectedText = "";
            TextPesan.Size = new System.Drawing.Size(528, 71);
            TextPesan.TabIndex = 2;
            // 
            // ButtonSign
            // 
            ButtonSign.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ButtonSign.Animated = true;
            ButtonSign.BorderRadius = 5;
            ButtonSign.Cursor = System.Windows.Forms.Cursors.Hand;
            ButtonSign.FillColor = System.Drawing.Color.SeaGreen;
            ButtonSign.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ButtonSign.ForeColor = System.Drawing.Color.White;
            ButtonSign.Location = new System.Drawing.Point(456, 450);
            ButtonSign.Name = "ButtonSign";
            ButtonSign.Size = new System.Drawing.Size(100, 38);
            ButtonSign.TabIndex = 76;
            ButtonSign.Text = "SIGN";
            ButtonSign.Click += ButtonSign_Click;
            // 
            // BorderlessForm1
            // 
            BorderlessForm1.BorderRadius = 7;
            BorderlessForm1.ContainerControl = this;
            BorderlessForm1.DockIndicatorTransparencyValue = 0.6D;
            BorderlessForm1.DragForm = false;
            BorderlessForm1.ResizeForm = false;
            BorderlessForm1.ShadowColor = System.Drawing.Color.DimGray;
            BorderlessForm1.TransparentWhileDrag = true;
            // 
            // DragControl1
            // 
            DragControl1.ContainerControl = this;
            DragControl1.DockIndicatorTransparencyValue = 0.6D;
            DragControl1.TargetControl = PanelWindowTitle;
            DragControl1.UseTransparentDrag = true;
            // 
            // LabelCapPenerima
            // 
            LabelCapPenerima.AutoSize = true;
            LabelCapPenerima.BackColor = System.Drawing.SystemColors.Control;
            LabelCapPenerima.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LabelCapPenerima.Location = new System.Drawing.Point(26, 251);
            LabelCapPenerima.Name = "LabelCapPenerima";
            LabelCapPenerima.Size = new System.Drawing.Size(92, 15);
            LabelCapPenerima.TabIndex = 64;
            LabelCapPenerima.Text = "Nama Penerima";
            // 
            // TextPenerima
            // 
            TextPenerima.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextPenerima.Animated = true;
            TextPenerima.BorderRadius = 5;
            TextPenerima.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            TextPenerima.Cursor = System.Windows.Forms.Cursors.IBeam;
            TextPenerima.DefaultText = "";
            TextPenerima.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            TextPenerima.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            TextPenerima.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            TextPenerima.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            TextPenerima.Enabled = false;
            TextPenerima.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            TextPenerima.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TextPenerima.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            TextPenerima.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            TextPenerima.Location = new System.Drawing.Point(28, 269);
            TextPenerima.Name = "TextPenerima";
            TextPenerima.PasswordChar = '\0';
            TextPenerima.PlaceholderText = "NAMA PENERIMA";
            TextPenerima.ReadOnly = true;
            TextPenerima.SelectedText = "";
            TextPenerima.Size = new System.Drawing.Size(528, 36);
            TextPenerima.TabIndex = 1;
            // 
            // PictureStamp
            // 
            PictureStamp.Image = Properties.Resources.stamp_approved;
            PictureStamp.Location = new System.Drawing.Point(29, 251);
            PictureStamp.Name = "PictureStamp";
            PictureStamp.Size = new System.Drawing.Size(527, 153);
            PictureStamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            PictureStamp.TabIndex = 77;
            PictureStamp.TabStop = false;
            PictureStamp.Visible = false;
            // 
            // DisposisiSuratKhusus
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(584, 500);
            Controls.Add(TextPesan);
            Controls.Add(LabelTanggalDisposisi);
            Controls.Add(LabelCapPesan);
            Controls.Add(LabelCapPenerima);
            Controls.Add(guna2Panel1);
            Controls.Add(label10);
            Controls.Add(PanelWindowTitle);
            Controls.Add(ButtonSign);
            Controls.Add(TextPenerima);
            Controls.Add(PictureStamp);
            Controls.Add(shapeContainer1);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DisposisiSuratKhusus";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Disposisi Surat";
            FormClosed += DisposisiSuratKhusus_FormClosed;
            Load += DisposisiSuratKhusus_Load;
            ((System.ComponentModel.ISupportInitialize)PanelWindowTitle).EndInit();
            PanelWindowTitle.ResumeLayout(false);
            PanelWindowTitle.PerformLayout();
            guna2Panel1.ResumeLayout(false);
            guna2Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureStamp).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label LabelH2;
        private System.Windows.Forms.Label label10;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
        private Guna.UI2.WinForms.Guna2Panel guna2Panel1;
        private System.Windows.Forms.Label LabelCapPesan;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label LabelTanggalDisposisi;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label LabelPengirim;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label LabelTanggalSurat;
        private System.Windows.Forms.Label LabelLampiran;
        private System.Windows.Forms.Label LabelPesan;
        private System.Windows.Forms.Label LabelKet;
        private Guna.UI2.WinForms.Guna2TextBox TextPesan;
        private Guna.UI2.WinForms.Guna2Button ButtonSign;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private System.Windows.Forms.Label LabelCapPenerima;
        private Guna.UI2.WinForms.Guna2TextBox TextPenerima;
        private System.Windows.Forms.PictureBox PictureStamp;
    }
}
