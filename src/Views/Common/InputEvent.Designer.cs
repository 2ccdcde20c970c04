namespace id.go.torlator.mhdoc.Views.Common;

partial class InputEvent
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
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputEvent));
        PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
        LabelH1 = new System.Windows.Forms.Label();
        LabelH2 = new System.Windows.Forms.Label();
        LabelDinasKel = new System.Windows.Forms.Label();
        label1 = new System.Windows.Forms.Label();
        TextLokasiEvent = new Guna.UI2.WinForms.Guna2TextBox();
        TextNamaEvent = new Guna.UI2.WinForms.Guna2TextBox();
        ComboJenis = new Guna.UI2.WinForms.Guna2ComboBox();
        label4 = new System.Windows.Forms.Label();
        label5 = new System.Windows.Forms.Label();
        ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
        shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
        ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
        label7 = new System.Windows.Forms.Label();
        TextGpsLng = new Guna.UI2.WinForms.Guna2TextBox();
        TextGpsLat = new Guna.UI2.WinForms.Guna2TextBox();
        label2 = new System.Windows.Forms.Label();
        BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(components);
        DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(components);
        ComboAbsen = new Guna.UI2.WinForms.Guna2ComboBox();
        label3 = new System.Windows.Forms.Label();
        LabelQR = new System.Windows.Forms.Label();
        PanelQr = new Guna.UI2.WinForms.Guna2Panel();
        PictureBoxQr = new System.Windows.Forms.PictureBox();
        DateTimeStart = new Guna.UI2.WinForms.Guna2DateTimePicker();
        label10 = new System.Windows.Forms.Label();
        DateTimeSelesai = new Guna.UI2.WinForms.Guna2DateTimePicker();
        label6 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)PanelWindowTitle).BeginInit();
        PanelWindowTitle.SuspendLayout();
        PanelQr.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)PictureBoxQr).BeginInit();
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
        PanelWindowTitle.Size = new System.Drawing.Size(536, 45);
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
        ButtonClose.HoverState.Parent = ButtonClose;
        ButtonClose.IconColor = System.Drawing.Color.White;
        ButtonClose.Location = new System.Drawing.Point(487, -1);
        ButtonClose.Name = "ButtonClose";
        ButtonClose.ShadowDecoration.Parent = ButtonClose;
        ButtonClose.Size = new System.Drawing.Size(50, 27);
        ButtonClose.TabIndex = 65;
        ButtonClose.TabStop = false;
        // 
        // LabelH1
        // 
        LabelH1.AutoSize = true;
        LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        LabelH1.ForeColor = System.Drawing.Color.DimGray;
        LabelH1.Location = new System.Drawing.Point(25, 9);
        LabelH1.Name = "LabelH1";
        LabelH1.Size = new System.Drawing.Size(48, 20);
        LabelH1.TabIndex = 15;
        LabelH1.Text = "Event";
        // 
        // LabelH2
        // 
        LabelH2.AutoSize = true;
        LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
        LabelH2.ForeColor = System.Drawing.Color.DimGray;
        LabelH2.Location = new System.Drawing.Point(26, 30);
        LabelH2.Name = "LabelH2";
        LabelH2.Size = new System.Drawing.Size(116, 15);
        LabelH2.TabIndex = 17;
        LabelH2.Text = "Tambah Data Event ";
        // 
        // LabelDinasKel
        // 
        LabelDinasKel.AutoSize = true;
        LabelDinasKel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        LabelDinasKel.Location = new System.Drawing.Point(26, 80);
        LabelDinasKel.Name = "LabelDinasKel";
        LabelDinasKel.Size = new System.Drawing.Size(64, 15);
        LabelDinasKel.TabIndex = 11;
        LabelDinasKel.Text = "Jenis Event";
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label1.Location = new System.Drawing.Point(26, 144);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(71, 15);
        label1.TabIndex = 41;
        label1.Text = "Nama Event";
        // 
        // TextLokasiEvent
        // 
        TextLokasiEvent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        TextLokasiEvent.Animated = true;
        TextLokasiEvent.BorderRadius = 5;
        TextLokasiEvent.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        TextLokasiEvent.Cursor = System.Windows.Forms.Cursors.IBeam;
        TextLokasiEvent.DefaultText = "";
        TextLokasiEvent.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
        TextLokasiEvent.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
        TextLokasiEvent.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextLokasiEvent.DisabledState.Parent = TextLokasiEvent;
        TextLokasiEvent.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextLokasiEvent.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextLokasiEvent.FocusedState.Parent = TextLokasiEvent;
        TextLokasiEvent.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        TextLokasiEvent.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
        TextLokasiEvent.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextLokasiEvent.HoverState.Parent = TextLokasiEvent;
        TextLokasiEvent.Location = new System.Drawing.Point(28, 290);
        TextLokasiEvent.Name = "TextLokasiEvent";
        TextLokasiEvent.PasswordChar = '\0';
        TextLokasiEvent.PlaceholderText = "";
        TextLokasiEvent.SelectedText = "";
        TextLokasiEvent.ShadowDecoration.Parent = TextLokasiEvent;
        TextLokasiEvent.Size = new System.Drawing.Size(480, 36);
        TextLokasiEvent.TabIndex = 5;
        // 
        // TextNamaEvent
        // 
        TextNamaEvent.Animated = true;
        TextNamaEvent.BorderRadius = 5;
        TextNamaEvent.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        TextNamaEvent.Cursor = System.Windows.Forms.Cursors.IBeam;
        TextNamaEvent.DefaultText = "";
        TextNamaEvent.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
        TextNamaEvent.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
        TextNamaEvent.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextNamaEvent.DisabledState.Parent = TextNamaEvent;
        TextNamaEvent.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextNamaEvent.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextNamaEvent.FocusedState.Parent = TextNamaEvent;
        TextNamaEvent.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        TextNamaEvent.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
        TextNamaEvent.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextNamaEvent.HoverState.Parent = TextNamaEvent;
        TextNamaEvent.Location = new System.Drawing.Point(28, 162);
        TextNamaEvent.Name = "TextNamaEvent";
        TextNamaEvent.PasswordChar = '\0';
        TextNamaEvent.PlaceholderText = "";
        TextNamaEvent.SelectedText = "";
        TextNamaEvent.ShadowDecoration.Parent = TextNamaEvent;
        TextNamaEvent.Size = new System.Drawing.Size(480, 36);
        TextNamaEvent.TabIndex = 2;
        // 
        // ComboJenis
        // 
        ComboJenis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        ComboJenis.Animated = true;
        ComboJenis.BackColor = System.Drawing.Color.Transparent;
        ComboJenis.BorderRadius = 5;
        ComboJenis.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        ComboJenis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ComboJenis.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
        ComboJenis.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        ComboJenis.FocusedState.Parent = ComboJenis;
        ComboJenis.Font = new System.Drawing.Font("Segoe UI", 10F);
        ComboJenis.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
        ComboJenis.HoverState.Parent = ComboJenis;
        ComboJenis.ItemHeight = 30;
        ComboJenis.Items.AddRange(new object[] { "UMUM", "KHUSUS DINAS" });
        ComboJenis.ItemsAppearance.Parent = ComboJenis;
        ComboJenis.Location = new System.Drawing.Point(28, 98);
        ComboJenis.Name = "ComboJenis";
        ComboJenis.ShadowDecoration.Parent = ComboJenis;
        ComboJenis.Size = new System.Drawing.Size(237, 36);
        ComboJenis.TabIndex = 0;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label4.Location = new System.Drawing.Point(26, 272);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(72, 15);
        label4.TabIndex = 47;
        label4.Text = "Lokasi Event";
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label5.Location = new System.Drawing.Point(26, 400);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(67, 15);
        label5.TabIndex = 54;
        label5.Text = "QR Absensi";
        // 
        // ButtonSimpan
        // 
        ButtonSimpan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        ButtonSimpan.Animated = true;
        ButtonSimpan.BorderRadius = 5;
        ButtonSimpan.CheckedState.Parent = ButtonSimpan;
        ButtonSimpan.Cursor = System.Windows.Forms.Cursors.Hand;
        ButtonSimpan.CustomImages.Parent = ButtonSimpan;
        ButtonSimpan.FillColor = System.Drawing.Color.DodgerBlue;
        ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        ButtonSimpan.ForeColor = System.Drawing.Color.White;
        ButtonSimpan.HoverState.Parent = ButtonSimpan;
        ButtonSimpan.Location = new System.Drawing.Point(408, 652);
        ButtonSimpan.Name = "ButtonSimpan";
        ButtonSimpan.ShadowDecoration.Parent = ButtonSimpan;
        ButtonSimpan.Size = new System.Drawing.Size(100, 38);
        ButtonSimpan.TabIndex = 10;
        ButtonSimpan.Text = "SIMPAN";
        ButtonSimpan.Click += ButtonSimpan_Click;
        // 
        // shapeContainer1
        // 
        shapeContainer1.Location = new System.Drawing.Point(0, 0);
        shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
        shapeContainer1.Name = "shapeContainer1";
        shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { ShapeButtonBar });
        shapeContainer1.Size = new System.Drawing.Size(536, 700);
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
        ShapeButtonBar.Location = new System.Drawing.Point(-8, 637);
        ShapeButtonBar.Name = "ShapeButtonBar";
        ShapeButtonBar.Size = new System.Drawing.Size(547, 66);
        // 
        // label7
        // 
        label7.AutoSize = true;
        label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label7.Location = new System.Drawing.Point(268, 336);
        label7.Name = "label7";
        label7.Size = new System.Drawing.Size(85, 15);
        label7.TabIndex = 63;
        label7.Text = "GPS Longitude";
        // 
        // TextGpsLng
        // 
        TextGpsLng.Animated = true;
        TextGpsLng.BorderRadius = 5;
        TextGpsLng.Cursor = System.Windows.Forms.Cursors.IBeam;
        TextGpsLng.DefaultText = "";
        TextGpsLng.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
        TextGpsLng.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
        TextGpsLng.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextGpsLng.DisabledState.Parent = TextGpsLng;
        TextGpsLng.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextGpsLng.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextGpsLng.FocusedState.Parent = TextGpsLng;
        TextGpsLng.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        TextGpsLng.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
        TextGpsLng.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextGpsLng.HoverState.Parent = TextGpsLng;
        TextGpsLng.Location = new System.Drawing.Point(271, 354);
        TextGpsLng.Name = "TextGpsLng";
        TextGpsLng.PasswordChar = '\0';
        TextGpsLng.PlaceholderText = "";
        TextGpsLng.SelectedText = "";
        TextGpsLng.ShadowDecoration.Parent = TextGpsLng;
        TextGpsLng.Size = new System.Drawing.Size(237, 36);
        TextGpsLng.TabIndex = 7;
        TextGpsLng.KeyPress += TextGpsLng_KeyPress;
        // 
        // TextGpsLat
        // 
        TextGpsLat.Animated = true;
        TextGpsLat.BorderRadius = 5;
        TextGpsLat.Cursor = System.Windows.Forms.Cursors.IBeam;
        TextGpsLat.DefaultText = "";
        TextGpsLat.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
        TextGpsLat.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
        TextGpsLat.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextGpsLat.DisabledState.Parent = TextGpsLat;
        TextGpsLat.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextGpsLat.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextGpsLat.FocusedState.Parent = TextGpsLat;
        TextGpsLat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        TextGpsLat.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
        TextGpsLat.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextGpsLat.HoverState.Parent = TextGpsLat;
        TextGpsLat.Location = new System.Drawing.Point(28, 354);
        TextGpsLat.Name = "TextGpsLat";
        TextGpsLat.PasswordChar = '\0';
        TextGpsLat.PlaceholderText = "";
        TextGpsLat.SelectedText = "";
        TextGpsLat.ShadowDecoration.Parent = TextGpsLat;
        TextGpsLat.Size = new System.Drawing.Size(237, 36);
        TextGpsLat.TabIndex = 6;
        TextGpsLat.KeyPress += TextGpsLat_KeyPress;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label2.Location = new System.Drawing.Point(26, 336);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(74, 15);
        label2.TabIndex = 62;
        label2.Text = "GPS Latitude";
        // 
        // BorderlessForm1
        // 
        BorderlessForm1.BorderRadius = 7;
        BorderlessForm1.ContainerControl = this;
        BorderlessForm1.DragForm = false;
        BorderlessForm1.ResizeForm = false;
        BorderlessForm1.ShadowColor = System.Drawing.Color.DimGray;
        // 
        // DragControl1
        // 
        DragControl1.ContainerControl = this;
        DragControl1.TargetControl = PanelWindowTitle;
        // 
        // ComboAbsen
        // 
        ComboAbsen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        ComboAbsen.Animated = true;
        ComboAbsen.BackColor = System.Drawing.Color.Transparent;
        ComboAbsen.BorderRadius = 5;
        ComboAbsen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        ComboAbsen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ComboAbsen.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
        ComboAbsen.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        ComboAbsen.FocusedState.Parent = ComboAbsen;
        ComboAbsen.Font = new System.Drawing.Font("Segoe UI", 10F);
        ComboAbsen.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
        ComboAbsen.HoverState.Parent = ComboAbsen;
        ComboAbsen.ItemHeight = 30;
        ComboAbsen.Items.AddRange(new object[] { "ABSEN DI LOKASI", "ABSEN DI KANTOR" });
        ComboAbsen.ItemsAppearance.Parent = ComboAbsen;
        ComboAbsen.Location = new System.Drawing.Point(271, 98);
        ComboAbsen.Name = "ComboAbsen";
        ComboAbsen.ShadowDecoration.Parent = ComboAbsen;
        ComboAbsen.Size = new System.Drawing.Size(237, 36);
        ComboAbsen.TabIndex = 1;
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label3.Location = new System.Drawing.Point(268, 80);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(76, 15);
        label3.TabIndex = 65;
        label3.Text = "Lokasi Absen";
        // 
        // LabelQR
        // 
        LabelQR.AutoSize = true;
        LabelQR.BackColor = System.Drawing.Color.Transparent;
        LabelQR.Cursor = System.Windows.Forms.Cursors.Hand;
        LabelQR.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
        LabelQR.ForeColor = System.Drawing.Color.Blue;
        LabelQR.Location = new System.Drawing.Point(429, 400);
        LabelQR.Name = "LabelQR";
        LabelQR.Size = new System.Drawing.Size(82, 15);
        LabelQR.TabIndex = 8;
        LabelQR.Text = "Buat QR Event";
        LabelQR.Click += LabelQR_Click;
        // 
        // PanelQr
        // 
        PanelQr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        PanelQr.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
        PanelQr.BorderRadius = 5;
        PanelQr.BorderThickness = 1;
        PanelQr.Controls.Add(PictureBoxQr);
        PanelQr.FillColor = System.Drawing.Color.White;
        PanelQr.Location = new System.Drawing.Point(28, 418);
        PanelQr.Name = "PanelQr";
        PanelQr.ShadowDecoration.Parent = PanelQr;
        PanelQr.Size = new System.Drawing.Size(480, 182);
        PanelQr.TabIndex = 9;
        PanelQr.TabStop = true;
        // 
        // PictureBoxQr
        // 
        PictureBoxQr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        PictureBoxQr.BackColor = System.Drawing.Color.White;
        PictureBoxQr.Location = new System.Drawing.Point(3, 3);
        PictureBoxQr.Name = "PictureBoxQr";
        PictureBoxQr.Size = new System.Drawing.Size(474, 176);
        PictureBoxQr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        PictureBoxQr.TabIndex = 0;
        PictureBoxQr.TabStop = false;
        PictureBoxQr.DoubleClick += PictureBoxQr_DoubleClick;
        // 
        // DateTimeStart
        // 
        DateTimeStart.Animated = true;
        DateTimeStart.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
        DateTimeStart.BorderRadius = 5;
        DateTimeStart.BorderThickness = 1;
        DateTimeStart.CheckedState.Parent = DateTimeStart;
        DateTimeStart.FillColor = System.Drawing.Color.FromArgb(229, 243, 255);
        DateTimeStart.Font = new System.Drawing.Font("Segoe UI", 9F);
        DateTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        DateTimeStart.HoverState.Parent = DateTimeStart;
        DateTimeStart.Location = new System.Drawing.Point(28, 226);
        DateTimeStart.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
        DateTimeStart.MinDate = new System.DateTime(2022, 1, 1, 0, 0, 0, 0);
        DateTimeStart.Name = "DateTimeStart";
        DateTimeStart.ShadowDecoration.Parent = DateTimeStart;
        DateTimeStart.Size = new System.Drawing.Size(237, 36);
        DateTimeStart.TabIndex = 3;
        DateTimeStart.Value = new System.DateTime(2022, 12, 28, 10, 6, 0, 0);
        // 
        // label10
        // 
        label10.AutoSize = true;
        label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label10.Location = new System.Drawing.Point(26, 208);
        label10.Name = "label10";
        label10.Size = new System.Drawing.Size(81, 15);
        label10.TabIndex = 67;
        label10.Text = "Tanggal Mulai";
        // 
        // DateTimeSelesai
        // 
        DateTimeSelesai.Animated = true;
        DateTimeSelesai.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
        DateTimeSelesai.BorderRadius = 5;
        DateTimeSelesai.BorderThickness = 1;
        DateTimeSelesai.CheckedState.Parent = DateTimeSelesai;
        DateTimeSelesai.FillColor = System.Drawing.Color.FromArgb(229, 243, 255);
        DateTimeSelesai.Font = new System.Drawing.Font("Segoe UI", 9F);
        DateTimeSelesai.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        DateTimeSelesai.HoverState.Parent = DateTimeSelesai;
        DateTimeSelesai.Location = new System.Drawing.Point(271, 226);
        DateTimeSelesai.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
        DateTimeSelesai.MinDate = new System.DateTime(2022, 1, 1, 0, 0, 0, 0);
        DateTimeSelesai.Name = "DateTimeSelesai";
        DateTimeSelesai.ShadowDecoration.Parent = DateTimeSelesai;
        DateTimeSelesai.Size = new System.Drawing.Size(237, 36);
        DateTimeSelesai.TabIndex = 4;
        DateTimeSelesai.Value = new System.DateTime(2022, 12, 28, 10, 6, 0, 0);
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label6.Location = new System.Drawing.Point(269, 208);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(86, 15);
        label6.TabIndex = 69;
        label6.Text = "Tanggal Selesai";
        // 
        // InputEvent
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(536, 700);
        Controls.Add(DateTimeSelesai);
        Controls.Add(label6);
        Controls.Add(DateTimeStart);
        Controls.Add(label10);
        Controls.Add(PanelQr);
        Controls.Add(LabelQR);
        Controls.Add(ComboAbsen);
        Controls.Add(label3);
        Controls.Add(label7);
        Controls.Add(TextGpsLng);
        Controls.Add(TextGpsLat);
        Controls.Add(label2);
        Controls.Add(ButtonSimpan);
        Controls.Add(label5);
        Controls.Add(label4);
        Controls.Add(ComboJenis);
        Controls.Add(TextNamaEvent);
        Controls.Add(TextLokasiEvent);
        Controls.Add(label1);
        Controls.Add(LabelDinasKel);
        Controls.Add(PanelWindowTitle);
        Controls.Add(shapeContainer1);
        DoubleBuffered = true;
        Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "InputEvent";
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Input Pegawai";
        Load += InputEvent_Load;
        ((System.ComponentModel.ISupportInitialize)PanelWindowTitle).EndInit();
        PanelWindowTitle.ResumeLayout(false);
        PanelWindowTitle.PerformLayout();
        PanelQr.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)PictureBoxQr).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
    private System.Windows.Forms.Label LabelH1;
    private System.Windows.Forms.Label LabelH2;
    private System.Windows.Forms.Label LabelDinasKel;
    private System.Windows.Forms.Label label1;
    private Guna.UI2.WinForms.Guna2TextBox TextLokasiEvent;
    private Guna.UI2.WinForms.Guna2TextBox TextNamaEvent;
    private Guna.UI2.WinForms.Guna2ComboBox ComboJenis;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
    private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    private System.Windows.Forms.Label label7;
    private Guna.UI2.WinForms.Guna2TextBox TextGpsLng;
    private Guna.UI2.WinForms.Guna2TextBox TextGpsLat;
    private System.Windows.Forms.Label label2;
    private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
    private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
    private Guna.UI2.WinForms.Guna2DragControl DragControl1;
    private Guna.UI2.WinForms.Guna2ComboBox ComboAbsen;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label LabelQR;
    private Guna.UI2.WinForms.Guna2Panel PanelQr;
    private System.Windows.Forms.PictureBox PictureBoxQr;
    private Guna.UI2.WinForms.Guna2DateTimePicker DateTimeStart;
    private System.Windows.Forms.Label label10;
    private Guna.UI2.WinForms.Guna2DateTimePicker DateTimeSelesai;
    private System.Windows.Forms.Label label6;
}
