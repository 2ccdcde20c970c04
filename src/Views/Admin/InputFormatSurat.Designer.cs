namespace id.go.torlator.mhdoc.Views.Admin {
    partial class InputFormatSurat {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputFormatSurat));
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.LabelH1 = new System.Windows.Forms.Label();
            this.LabelH2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.LabelDinasKel = new System.Windows.Forms.Label();
            this.TextKet = new Guna.UI2.WinForms.Guna2TextBox();
            this.TextNama = new Guna.UI2.WinForms.Guna2TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PanelQr = new Guna.UI2.WinForms.Guna2Panel();
            this.ButtonInfoQr = new Guna.UI2.WinForms.Guna2Button();
            this.label13 = new System.Windows.Forms.Label();
            this.UpDownQrSize = new Guna.UI2.WinForms.Guna2NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.UpDownQrX = new Guna.UI2.WinForms.Guna2NumericUpDown();
            this.UpDownQrY = new Guna.UI2.WinForms.Guna2NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.CheckBoxQr = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ButtonTautan = new Guna.UI2.WinForms.Guna2Button();
            this.TextTautan = new Guna.UI2.WinForms.Guna2TextBox();
            this.BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            this.ButtonOpd = new Guna.UI2.WinForms.Guna2Button();
            this.TextOpd = new Guna.UI2.WinForms.Guna2TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ComboJenis = new Guna.UI2.WinForms.Guna2ComboBox();
            this.CheckBoxShare = new Guna.UI2.WinForms.Guna2CheckBox();
            this.ButtonPegawai = new Guna.UI2.WinForms.Guna2Button();
            this.TextPegawai = new Guna.UI2.WinForms.Guna2TextBox();
            this.CheckBoxPegawai = new Guna.UI2.WinForms.Guna2CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).BeginInit();
            this.PanelWindowTitle.SuspendLayout();
            this.PanelQr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownQrSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownQrX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownQrY)).BeginInit();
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
            this.PanelWindowTitle.Size = new System.Drawing.Size(550, 45);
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
            this.ButtonClose.IconColor = System.Drawing.Color.White;
            this.ButtonClose.Location = new System.Drawing.Point(501, -1);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(50, 27);
            this.ButtonClose.TabIndex = 0;
            this.ButtonClose.TabStop = false;
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH1.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH1.Location = new System.Drawing.Point(25, 9);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Size = new System.Drawing.Size(101, 20);
            this.LabelH1.TabIndex = 15;
            this.LabelH1.Text = "Format Surat";
            // 
            // LabelH2
            // 
            this.LabelH2.AutoSize = true;
            this.LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH2.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH2.Location = new System.Drawing.Point(26, 30);
            this.LabelH2.Name = "LabelH2";
            this.LabelH2.Size = new System.Drawing.Size(202, 15);
            this.LabelH2.TabIndex = 17;
            this.LabelH2.Text = "Isi data format/template surat keluar";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(26, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 15);
            this.label10.TabIndex = 11;
            this.label10.Text = "Nama Format";
            // 
            // ButtonSimpan
            // 
            this.ButtonSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSimpan.Animated = true;
            this.ButtonSimpan.BorderRadius = 5;
            this.ButtonSimpan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonSimpan.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSimpan.ForeColor = System.Drawing.Color.White;
            this.ButtonSimpan.Location = new System.Drawing.Point(422, 660);
            this.ButtonSimpan.Name = "ButtonSimpan";
            this.ButtonSimpan.Size = new System.Drawing.Size(100, 38);
            this.ButtonSimpan.TabIndex = 12;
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
            this.shapeContainer1.Size = new System.Drawing.Size(550, 710);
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
            this.ShapeButtonBar.Location = new System.Drawing.Point(-8, 646);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(561, 66);
            // 
            // LabelDinasKel
            // 
            this.LabelDinasKel.AutoSize = true;
            this.LabelDinasKel.BackColor = System.Drawing.SystemColors.Control;
            this.LabelDinasKel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDinasKel.Location = new System.Drawing.Point(26, 272);
            this.LabelDinasKel.Name = "LabelDinasKel";
            this.LabelDinasKel.Size = new System.Drawing.Size(55, 15);
            this.LabelDinasKel.TabIndex = 59;
            this.LabelDinasKel.Text = "File Surat";
            // 
            // TextKet
            // 
            this.TextKet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextKet.Animated = true;
            this.TextKet.BorderRadius = 5;
            this.TextKet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextKet.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextKet.DefaultText = "";
            this.TextKet.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextKet.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextKet.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextKet.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextKet.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextKet.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextKet.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextKet.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextKet.Location = new System.Drawing.Point(28, 354);
            this.TextKet.MaxLength = 150;
            this.TextKet.Multiline = true;
            this.TextKet.Name = "TextKet";
            this.TextKet.PasswordChar = '\0';
            this.TextKet.PlaceholderText = "KETERANGAN";
            this.TextKet.SelectedText = "";
            this.TextKet.Size = new System.Drawing.Size(494, 36);
            this.TextKet.TabIndex = 6;
            // 
            // TextNama
            // 
            this.TextNama.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextNama.Animated = true;
            this.TextNama.BorderRadius = 5;
            this.TextNama.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextNama.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextNama.DefaultText = "";
            this.TextNama.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextNama.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextNama.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextNama.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextNama.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextNama.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextNama.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextNama.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextNama.Location = new System.Drawing.Point(28, 162);
            this.TextNama.Name = "TextNama";
            this.TextNama.PasswordChar = '\0';
            this.TextNama.PlaceholderText = "NAMA FORMAT";
            this.TextNama.SelectedText = "";
            this.TextNama.Size = new System.Drawing.Size(494, 36);
            this.TextNama.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(26, 336);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 64;
            this.label2.Text = "Keterangan";
            // 
            // PanelQr
            // 
            this.PanelQr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelQr.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
            this.PanelQr.BorderRadius = 5;
            this.PanelQr.BorderThickness = 1;
            this.PanelQr.Controls.Add(this.ButtonInfoQr);
            this.PanelQr.Controls.Add(this.label13);
            this.PanelQr.Controls.Add(this.UpDownQrSize);
            this.PanelQr.Controls.Add(this.label14);
            this.PanelQr.Controls.Add(this.UpDownQrX);
            this.PanelQr.Controls.Add(this.UpDownQrY);
            this.PanelQr.Controls.Add(this.label15);
            this.PanelQr.Enabled = false;
            this.PanelQr.FillColor = System.Drawing.Color.White;
            this.PanelQr.Location = new System.Drawing.Point(28, 426);
            this.PanelQr.Name = "PanelQr";
            this.PanelQr.Size = new System.Drawing.Size(494, 90);
            this.PanelQr.TabIndex = 8;
            this.PanelQr.TabStop = true;
            // 
            // ButtonInfoQr
            // 
            this.ButtonInfoQr.Animated = true;
            this.ButtonInfoQr.BackColor = System.Drawing.Color.Transparent;
            this.ButtonInfoQr.BorderColor = System.Drawing.Color.Silver;
            this.ButtonInfoQr.BorderRadius = 5;
            this.ButtonInfoQr.BorderThickness = 1;
            this.ButtonInfoQr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonInfoQr.CustomImages.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonInfoQr.CustomImages.ImageOffset = new System.Drawing.Point(0, -3);
            this.ButtonInfoQr.CustomImages.ImageSize = new System.Drawing.Size(24, 24);
            this.ButtonInfoQr.FillColor = System.Drawing.Color.White;
            this.ButtonInfoQr.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonInfoQr.ForeColor = System.Drawing.Color.Silver;
            this.ButtonInfoQr.HoverState.FillColor = System.Drawing.Color.Gainsboro;
            this.ButtonInfoQr.HoverState.ForeColor = System.Drawing.Color.DimGray;
            this.ButtonInfoQr.ImageSize = new System.Drawing.Size(18, 18);
            this.ButtonInfoQr.Location = new System.Drawing.Point(258, 38);
            this.ButtonInfoQr.Name = "ButtonInfoQr";
            this.ButtonInfoQr.PressedColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonInfoQr.Size = new System.Drawing.Size(65, 25);
            this.ButtonInfoQr.TabIndex = 4;
            this.ButtonInfoQr.TabStop = false;
            this.ButtonInfoQr.Text = "INFO";
            this.ButtonInfoQr.TextOffset = new System.Drawing.Point(0, -1);
            this.ButtonInfoQr.Click += new System.EventHandler(this.ButtonInfoQr_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(177, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 15);
            this.label13.TabIndex = 71;
            this.label13.Text = "Size";
            // 
            // UpDownQrSize
            // 
            this.UpDownQrSize.BackColor = System.Drawing.Color.Transparent;
            this.UpDownQrSize.BorderRadius = 5;
            this.UpDownQrSize.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.UpDownQrSize.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.UpDownQrSize.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.UpDownQrSize.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.UpDownQrSize.DisabledState.UpDownButtonFillColor = System.Drawing.Color.FromArgb(177, 177, 177);
            this.UpDownQrSize.DisabledState.UpDownButtonForeColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.UpDownQrSize.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.UpDownQrSize.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDownQrSize.ForeColor = System.Drawing.Color.FromArgb(126, 137, 149);
            this.UpDownQrSize.Location = new System.Drawing.Point(180, 38);
            this.UpDownQrSize.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.UpDownQrSize.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.UpDownQrSize.Name = "UpDownQrSize";
            this.UpDownQrSize.Size = new System.Drawing.Size(65, 25);
            this.UpDownQrSize.TabIndex = 3;
            this.UpDownQrSize.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(98, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 15);
            this.label14.TabIndex = 69;
            this.label14.Text = "Y-Axis";
            // 
            // UpDownQrX
            // 
            this.UpDownQrX.BackColor = System.Drawing.Color.Transparent;
            this.UpDownQrX.BorderRadius = 5;
            this.UpDownQrX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.UpDownQrX.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.UpDownQrX.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.UpDownQrX.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.UpDownQrX.DisabledState.UpDownButtonFillColor = System.Drawing.Color.FromArgb(177, 177, 177);
            this.UpDownQrX.DisabledState.UpDownButtonForeColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.UpDownQrX.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.UpDownQrX.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDownQrX.ForeColor = System.Drawing.Color.FromArgb(126, 137, 149);
            this.UpDownQrX.Location = new System.Drawing.Point(23, 38);
            this.UpDownQrX.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.UpDownQrX.Name = "UpDownQrX";
            this.UpDownQrX.Size = new System.Drawing.Size(65, 25);
            this.UpDownQrX.TabIndex = 1;
            this.UpDownQrX.Value = new decimal(new int[] {
            240,
            0,
            0,
            0});
            // 
            // UpDownQrY
            // 
            this.UpDownQrY.BackColor = System.Drawing.Color.Transparent;
            this.UpDownQrY.BorderRadius = 5;
            this.UpDownQrY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.UpDownQrY.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.UpDownQrY.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.UpDownQrY.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.UpDownQrY.DisabledState.UpDownButtonFillColor = System.Drawing.Color.FromArgb(177, 177, 177);
            this.UpDownQrY.DisabledState.UpDownButtonForeColor = System.Drawing.Color.FromArgb(203, 203, 203);
            this.UpDownQrY.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.UpDownQrY.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDownQrY.ForeColor = System.Drawing.Color.FromArgb(126, 137, 149);
            this.UpDownQrY.Location = new System.Drawing.Point(101, 38);
            this.UpDownQrY.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.UpDownQrY.Name = "UpDownQrY";
            this.UpDownQrY.Size = new System.Drawing.Size(65, 25);
            this.UpDownQrY.TabIndex = 2;
            this.UpDownQrY.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(20, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 15);
            this.label15.TabIndex = 67;
            this.label15.Text = "X-Axis";
            // 
            // CheckBoxQr
            // 
            this.CheckBoxQr.Animated = true;
            this.CheckBoxQr.AutoSize = true;
            this.CheckBoxQr.BackColor = System.Drawing.Color.Transparent;
            this.CheckBoxQr.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CheckBoxQr.CheckedState.BorderRadius = 2;
            this.CheckBoxQr.CheckedState.BorderThickness = 1;
            this.CheckBoxQr.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CheckBoxQr.Location = new System.Drawing.Point(28, 403);
            this.CheckBoxQr.Name = "CheckBoxQr";
            this.CheckBoxQr.Size = new System.Drawing.Size(71, 17);
            this.CheckBoxQr.TabIndex = 7;
            this.CheckBoxQr.Text = "QR Code";
            this.CheckBoxQr.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.CheckBoxQr.UncheckedState.BorderRadius = 0;
            this.CheckBoxQr.UncheckedState.BorderThickness = 0;
            this.CheckBoxQr.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.CheckBoxQr.UseVisualStyleBackColor = false;
            this.CheckBoxQr.CheckedChanged += new System.EventHandler(this.CheckBoxQr_CheckedChanged);
            // 
            // ButtonTautan
            // 
            this.ButtonTautan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonTautan.Animated = true;
            this.ButtonTautan.BackColor = System.Drawing.Color.Transparent;
            this.ButtonTautan.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
            this.ButtonTautan.BorderRadius = 5;
            this.ButtonTautan.BorderThickness = 1;
            this.ButtonTautan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonTautan.CustomImages.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.ButtonTautan.CustomImages.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonTautan.CustomImages.ImageOffset = new System.Drawing.Point(0, -1);
            this.ButtonTautan.FillColor = System.Drawing.Color.White;
            this.ButtonTautan.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonTautan.ForeColor = System.Drawing.Color.Silver;
            this.ButtonTautan.HoverState.FillColor = System.Drawing.Color.Gainsboro;
            this.ButtonTautan.HoverState.ForeColor = System.Drawing.Color.DimGray;
            this.ButtonTautan.ImageSize = new System.Drawing.Size(18, 18);
            this.ButtonTautan.Location = new System.Drawing.Point(492, 290);
            this.ButtonTautan.Name = "ButtonTautan";
            this.ButtonTautan.PressedColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonTautan.Size = new System.Drawing.Size(30, 36);
            this.ButtonTautan.TabIndex = 5;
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
            this.TextTautan.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextTautan.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextTautan.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextTautan.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextTautan.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextTautan.Location = new System.Drawing.Point(28, 290);
            this.TextTautan.Name = "TextTautan";
            this.TextTautan.PasswordChar = '\0';
            this.TextTautan.PlaceholderText = "FILE SURAT";
            this.TextTautan.ReadOnly = true;
            this.TextTautan.SelectedText = "";
            this.TextTautan.Size = new System.Drawing.Size(458, 36);
            this.TextTautan.TabIndex = 4;
            // 
            // BorderlessForm1
            // 
            this.BorderlessForm1.BorderRadius = 7;
            this.BorderlessForm1.ContainerControl = this;
            this.BorderlessForm1.DockIndicatorTransparencyValue = 0.6D;
            this.BorderlessForm1.DragForm = false;
            this.BorderlessForm1.ResizeForm = false;
            this.BorderlessForm1.ShadowColor = System.Drawing.Color.DimGray;
            this.BorderlessForm1.TransparentWhileDrag = true;
            // 
            // DragControl1
            // 
            this.DragControl1.ContainerControl = this;
            this.DragControl1.DockIndicatorTransparencyValue = 0.6D;
            this.DragControl1.TargetControl = this.PanelWindowTitle;
            this.DragControl1.UseTransparentDrag = true;
            // 
            // ButtonOpd
            // 
            this.ButtonOpd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOpd.Animated = true;
            this.ButtonOpd.BackColor = System.Drawing.Color.Transparent;
            this.ButtonOpd.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
            this.ButtonOpd.BorderRadius = 5;
            this.ButtonOpd.BorderThickness = 1;
            this.ButtonOpd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonOpd.CustomImages.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.ButtonOpd.CustomImages.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonOpd.CustomImages.ImageOffset = new System.Drawing.Point(0, -1);
            this.ButtonOpd.FillColor = System.Drawing.Color.White;
            this.ButtonOpd.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonOpd.ForeColor = System.Drawing.Color.Silver;
            this.ButtonOpd.HoverState.FillColor = System.Drawing.Color.Gainsboro;
            this.ButtonOpd.HoverState.ForeColor = System.Drawing.Color.DimGray;
            this.ButtonOpd.ImageSize = new System.Drawing.Size(18, 18);
            this.ButtonOpd.Location = new System.Drawing.Point(492, 226);
            this.ButtonOpd.Name = "ButtonOpd";
            this.ButtonOpd.PressedColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonOpd.Size = new System.Drawing.Size(30, 36);
            this.ButtonOpd.TabIndex = 3;
            this.ButtonOpd.TabStop = false;
            this.ButtonOpd.Click += new System.EventHandler(this.ButtonOpd_Click);
            // 
            // TextOpd
            // 
            this.TextOpd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextOpd.Animated = true;
            this.TextOpd.BorderRadius = 5;
            this.TextOpd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextOpd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextOpd.DefaultText = "";
            this.TextOpd.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextOpd.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextOpd.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextOpd.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextOpd.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextOpd.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextOpd.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextOpd.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextOpd.Location = new System.Drawing.Point(28, 226);
            this.TextOpd.Name = "TextOpd";
            this.TextOpd.PasswordChar = '\0';
            this.TextOpd.PlaceholderText = "NAMA OPD";
            this.TextOpd.ReadOnly = true;
            this.TextOpd.SelectedText = "";
            this.TextOpd.Size = new System.Drawing.Size(458, 36);
            this.TextOpd.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(26, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 15);
            this.label1.TabIndex = 89;
            this.label1.Text = "Nama OPD";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(26, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 15);
            this.label3.TabIndex = 91;
            this.label3.Text = "Jenis Disposisi";
            // 
            // ComboJenis
            // 
            this.ComboJenis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboJenis.Animated = true;
            this.ComboJenis.BackColor = System.Drawing.Color.Transparent;
            this.ComboJenis.BorderRadius = 5;
            this.ComboJenis.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboJenis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboJenis.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboJenis.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboJenis.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ComboJenis.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.ComboJenis.ItemHeight = 30;
            this.ComboJenis.Items.AddRange(new object[] {
            "BERJENJANG (GRUP PEGAWAI)",
            "LANGSUNG (NAMA PEGAWAI)"});
            this.ComboJenis.Location = new System.Drawing.Point(28, 98);
            this.ComboJenis.Name = "ComboJenis";
            this.ComboJenis.Size = new System.Drawing.Size(494, 36);
            this.ComboJenis.TabIndex = 0;
            // 
            // CheckBoxShare
            // 
            this.CheckBoxShare.Animated = true;
            this.CheckBoxShare.AutoSize = true;
            this.CheckBoxShare.BackColor = System.Drawing.Color.Transparent;
            this.CheckBoxShare.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CheckBoxShare.CheckedState.BorderRadius = 2;
            this.CheckBoxShare.CheckedState.BorderThickness = 1;
            this.CheckBoxShare.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CheckBoxShare.Location = new System.Drawing.Point(28, 599);
            this.CheckBoxShare.Name = "CheckBoxShare";
            this.CheckBoxShare.Size = new System.Drawing.Size(136, 17);
            this.CheckBoxShare.TabIndex = 11;
            this.CheckBoxShare.Text = "Bagikan Format Surat";
            this.CheckBoxShare.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.CheckBoxShare.UncheckedState.BorderRadius = 0;
            this.CheckBoxShare.UncheckedState.BorderThickness = 0;
            this.CheckBoxShare.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.CheckBoxShare.UseVisualStyleBackColor = false;
            // 
            // ButtonPegawai
            // 
            this.ButtonPegawai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonPegawai.Animated = true;
            this.ButtonPegawai.BackColor = System.Drawing.Color.Transparent;
            this.ButtonPegawai.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
            this.ButtonPegawai.BorderRadius = 5;
            this.ButtonPegawai.BorderThickness = 1;
            this.ButtonPegawai.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonPegawai.CustomImages.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.ButtonPegawai.CustomImages.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonPegawai.CustomImages.ImageOffset = new System.Drawing.Point(0, -1);
            this.ButtonPegawai.Enabled = false;
            this.ButtonPegawai.FillColor = System.Drawing.Color.White;
            this.ButtonPegawai.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.ButtonPegawai.ForeColor = System.Drawing.Color.Silver;
            this.ButtonPegawai.HoverState.FillColor = System.Drawing.Color.Gainsboro;
            this.ButtonPegawai.HoverState.ForeColor = System.Drawing.Color.DimGray;
            this.ButtonPegawai.ImageSize = new System.Drawing.Size(18, 18);
            this.ButtonPegawai.Location = new System.Drawing.Point(492, 552);
            this.ButtonPegawai.Name = "ButtonPegawai";
            this.ButtonPegawai.PressedColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonPegawai.Size = new System.Drawing.Size(30, 36);
            this.ButtonPegawai.TabIndex = 10;
            this.ButtonPegawai.TabStop = false;
            this.ButtonPegawai.Click += new System.EventHandler(this.ButtonPegawai_Click);
            // 
            // TextPegawai
            // 
            this.TextPegawai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPegawai.Animated = true;
            this.TextPegawai.BorderRadius = 5;
            this.TextPegawai.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextPegawai.DefaultText = "";
            this.TextPegawai.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextPegawai.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextPegawai.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextPegawai.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextPegawai.Enabled = false;
            this.TextPegawai.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextPegawai.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPegawai.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextPegawai.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextPegawai.Location = new System.Drawing.Point(28, 552);
            this.TextPegawai.Name = "TextPegawai";
            this.TextPegawai.PasswordChar = '\0';
            this.TextPegawai.PlaceholderText = "NAMA PEGAWAI";
            this.TextPegawai.ReadOnly = true;
            this.TextPegawai.SelectedText = "";
            this.TextPegawai.Size = new System.Drawing.Size(458, 36);
            this.TextPegawai.TabIndex = 9;
            // 
            // CheckBoxPegawai
            // 
            this.CheckBoxPegawai.Animated = true;
            this.CheckBoxPegawai.AutoSize = true;
            this.CheckBoxPegawai.BackColor = System.Drawing.Color.Transparent;
            this.CheckBoxPegawai.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CheckBoxPegawai.CheckedState.BorderRadius = 2;
            this.CheckBoxPegawai.CheckedState.BorderThickness = 1;
            this.CheckBoxPegawai.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CheckBoxPegawai.Location = new System.Drawing.Point(28, 529);
            this.CheckBoxPegawai.Name = "CheckBoxPegawai";
            this.CheckBoxPegawai.Size = new System.Drawing.Size(109, 17);
            this.CheckBoxPegawai.TabIndex = 95;
            this.CheckBoxPegawai.Text = "Khusus Pegawai";
            this.CheckBoxPegawai.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.CheckBoxPegawai.UncheckedState.BorderRadius = 0;
            this.CheckBoxPegawai.UncheckedState.BorderThickness = 0;
            this.CheckBoxPegawai.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.CheckBoxPegawai.UseVisualStyleBackColor = false;
            this.CheckBoxPegawai.CheckedChanged += new System.EventHandler(this.CheckBoxPegawai_CheckedChanged);
            // 
            // InputFormatSurat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(550, 710);
            this.Controls.Add(this.CheckBoxPegawai);
            this.Controls.Add(this.ButtonPegawai);
            this.Controls.Add(this.TextPegawai);
            this.Controls.Add(this.CheckBoxShare);
            this.Controls.Add(this.ComboJenis);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ButtonOpd);
            this.Controls.Add(this.TextOpd);
            this.Controls.Add(this.CheckBoxQr);
            this.Controls.Add(this.PanelQr);
            this.Controls.Add(this.ButtonTautan);
            this.Controls.Add(this.TextTautan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TextNama);
            this.Controls.Add(this.LabelDinasKel);
            this.Controls.Add(this.TextKet);
            this.Controls.Add(this.ButtonSimpan);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.PanelWindowTitle);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputFormatSurat";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Input Surat Khusus";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InputFormatSurat_FormClosed);
            this.Load += new System.EventHandler(this.InputFormatSurat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
            this.PanelWindowTitle.ResumeLayout(false);
            this.PanelWindowTitle.PerformLayout();
            this.PanelQr.ResumeLayout(false);
            this.PanelQr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownQrSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownQrX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownQrY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private System.Windows.Forms.Label LabelH1;
        private System.Windows.Forms.Label LabelH2;
        private System.Windows.Forms.Label label10;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
        private System.Windows.Forms.Label LabelDinasKel;
        private Guna.UI2.WinForms.Guna2TextBox TextKet;
        private Guna.UI2.WinForms.Guna2TextBox TextNama;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private Guna.UI2.WinForms.Guna2Panel PanelQr;
        private Guna.UI2.WinForms.Guna2CheckBox CheckBoxQr;
        private Guna.UI2.WinForms.Guna2Button ButtonInfoQr;
        private System.Windows.Forms.Label label13;
        private Guna.UI2.WinForms.Guna2NumericUpDown UpDownQrSize;
        private System.Windows.Forms.Label label14;
        private Guna.UI2.WinForms.Guna2NumericUpDown UpDownQrY;
        private System.Windows.Forms.Label label15;
        private Guna.UI2.WinForms.Guna2NumericUpDown UpDownQrX;
        private Guna.UI2.WinForms.Guna2Button ButtonTautan;
        private Guna.UI2.WinForms.Guna2TextBox TextTautan;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2Button ButtonOpd;
        private Guna.UI2.WinForms.Guna2TextBox TextOpd;
        private System.Windows.Forms.Label label3;
        private Guna.UI2.WinForms.Guna2ComboBox ComboJenis;
        private Guna.UI2.WinForms.Guna2CheckBox CheckBoxShare;
        private Guna.UI2.WinForms.Guna2Button ButtonPegawai;
        private Guna.UI2.WinForms.Guna2TextBox TextPegawai;
        private Guna.UI2.WinForms.Guna2CheckBox CheckBoxPegawai;
    }
}
