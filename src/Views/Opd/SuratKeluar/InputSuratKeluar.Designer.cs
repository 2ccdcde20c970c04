namespace id.go.torlator.mhdoc.Views.Opd.SuratKeluar
{
    sealed partial class InputSuratKeluar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputSuratKeluar));
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.LabelH1 = new System.Windows.Forms.Label();
            this.LabelH2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ButtonKirim = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.LabelDinasKel = new System.Windows.Forms.Label();
            this.TextPesan = new Guna.UI2.WinForms.Guna2TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TextNomorSurat = new Guna.UI2.WinForms.Guna2TextBox();
            this.TextPerihal = new Guna.UI2.WinForms.Guna2TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.DateTimeTanggal = new Guna.UI2.WinForms.Guna2DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.ComboTemplate = new Guna.UI2.WinForms.Guna2ComboBox();
            this.ButtonTautan = new Guna.UI2.WinForms.Guna2Button();
            this.label6 = new System.Windows.Forms.Label();
            this.TextTautan = new Guna.UI2.WinForms.Guna2TextBox();
            this.BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            this.ComboPenerima = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label3 = new System.Windows.Forms.Label();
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
            this.PanelWindowTitle.Size = new System.Drawing.Size(620, 45);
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
            this.ButtonClose.Location = new System.Drawing.Point(571, -1);
            this.ButtonClose.Name = "ButtonClose";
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
            this.LabelH1.Size = new System.Drawing.Size(95, 20);
            this.LabelH1.TabIndex = 15;
            this.LabelH1.Text = "Surat Keluar";
            // 
            // LabelH2
            // 
            this.LabelH2.AutoSize = true;
            this.LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH2.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH2.Location = new System.Drawing.Point(26, 30);
            this.LabelH2.Name = "LabelH2";
            this.LabelH2.Size = new System.Drawing.Size(171, 15);
            this.LabelH2.TabIndex = 17;
            this.LabelH2.Text = "Buat dan disposisi Surat Keluar";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(26, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 15);
            this.label10.TabIndex = 11;
            this.label10.Text = "Tanggal Surat";
            // 
            // ButtonKirim
            // 
            this.ButtonKirim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonKirim.Animated = true;
            this.ButtonKirim.BorderRadius = 5;
            this.ButtonKirim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonKirim.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonKirim.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonKirim.ForeColor = System.Drawing.Color.White;
            this.ButtonKirim.Location = new System.Drawing.Point(492, 608);
            this.ButtonKirim.Name = "ButtonKirim";
            this.ButtonKirim.Size = new System.Drawing.Size(100, 38);
            this.ButtonKirim.TabIndex = 9;
            this.ButtonKirim.Text = "KIRIM";
            this.ButtonKirim.Click += new System.EventHandler(this.ButtonSimpan_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.ShapeButtonBar});
            this.shapeContainer1.Size = new System.Drawing.Size(620, 658);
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
            this.ShapeButtonBar.Location = new System.Drawing.Point(-8, 595);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(631, 66);
            // 
            // LabelDinasKel
            // 
            this.LabelDinasKel.AutoSize = true;
            this.LabelDinasKel.BackColor = System.Drawing.SystemColors.Control;
            this.LabelDinasKel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDinasKel.Location = new System.Drawing.Point(26, 336);
            this.LabelDinasKel.Name = "LabelDinasKel";
            this.LabelDinasKel.Size = new System.Drawing.Size(43, 15);
            this.LabelDinasKel.TabIndex = 59;
            this.LabelDinasKel.Text = "Perihal";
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
            this.TextPesan.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextPesan.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextPesan.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPesan.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextPesan.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextPesan.Location = new System.Drawing.Point(28, 482);
            this.TextPesan.MaxLength = 3000;
            this.TextPesan.Multiline = true;
            this.TextPesan.Name = "TextPesan";
            this.TextPesan.PasswordChar = '\0';
            this.TextPesan.PlaceholderText = "PESAN";
            this.TextPesan.SelectedText = "";
            this.TextPesan.Size = new System.Drawing.Size(564, 75);
            this.TextPesan.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(26, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 60;
            this.label1.Text = "Format Surat";
            // 
            // TextNomorSurat
            // 
            this.TextNomorSurat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextNomorSurat.Animated = true;
            this.TextNomorSurat.BorderRadius = 5;
            this.TextNomorSurat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextNomorSurat.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextNomorSurat.DefaultText = "";
            this.TextNomorSurat.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextNomorSurat.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextNomorSurat.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextNomorSurat.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextNomorSurat.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextNomorSurat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextNomorSurat.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextNomorSurat.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextNomorSurat.Location = new System.Drawing.Point(28, 290);
            this.TextNomorSurat.MaxLength = 150;
            this.TextNomorSurat.Name = "TextNomorSurat";
            this.TextNomorSurat.PasswordChar = '\0';
            this.TextNomorSurat.PlaceholderText = "NOMOR SURAT";
            this.TextNomorSurat.SelectedText = "";
            this.TextNomorSurat.Size = new System.Drawing.Size(564, 36);
            this.TextNomorSurat.TabIndex = 4;
            // 
            // TextPerihal
            // 
            this.TextPerihal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPerihal.Animated = true;
            this.TextPerihal.BorderRadius = 5;
            this.TextPerihal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPerihal.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextPerihal.DefaultText = "";
            this.TextPerihal.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.TextPerihal.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.TextPerihal.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextPerihal.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.TextPerihal.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextPerihal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPerihal.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.TextPerihal.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TextPerihal.Location = new System.Drawing.Point(28, 354);
            this.TextPerihal.MaxLength = 245;
            this.TextPerihal.Name = "TextPerihal";
            this.TextPerihal.PasswordChar = '\0';
            this.TextPerihal.PlaceholderText = "PERIHAL";
            this.TextPerihal.SelectedText = "";
            this.TextPerihal.Size = new System.Drawing.Size(564, 36);
            this.TextPerihal.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(26, 464);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 15);
            this.label2.TabIndex = 64;
            this.label2.Text = "Pesan / Keterangan";
            // 
            // DateTimeTanggal
            // 
            this.DateTimeTanggal.Animated = true;
            this.DateTimeTanggal.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
            this.DateTimeTanggal.BorderRadius = 5;
            this.DateTimeTanggal.BorderThickness = 1;
            this.DateTimeTanggal.Checked = true;
            this.DateTimeTanggal.FillColor = System.Drawing.Color.FromArgb(229, 243, 255);
            this.DateTimeTanggal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DateTimeTanggal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimeTanggal.Location = new System.Drawing.Point(28, 98);
            this.DateTimeTanggal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DateTimeTanggal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DateTimeTanggal.Name = "DateTimeTanggal";
            this.DateTimeTanggal.Size = new System.Drawing.Size(255, 36);
            this.DateTimeTanggal.TabIndex = 0;
            this.DateTimeTanggal.Value = new System.DateTime(2022, 12, 28, 10, 6, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(26, 272);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 15);
            this.label4.TabIndex = 71;
            this.label4.Text = "Nomor Surat";
            // 
            // ComboTemplate
            // 
            this.ComboTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboTemplate.Animated = true;
            this.ComboTemplate.BackColor = System.Drawing.Color.Transparent;
            this.ComboTemplate.BorderRadius = 5;
            this.ComboTemplate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboTemplate.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboTemplate.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboTemplate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ComboTemplate.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.ComboTemplate.ItemHeight = 30;
            this.ComboTemplate.Location = new System.Drawing.Point(28, 162);
            this.ComboTemplate.Name = "ComboTemplate";
            this.ComboTemplate.Size = new System.Drawing.Size(564, 36);
            this.ComboTemplate.TabIndex = 1;
            this.ComboTemplate.SelectionChangeCommitted += new System.EventHandler(this.ComboJenis_SelectionChangeCommitted);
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
            this.ButtonTautan.Location = new System.Drawing.Point(562, 418);
            this.ButtonTautan.Name = "ButtonTautan";
            this.ButtonTautan.PressedColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonTautan.Size = new System.Drawing.Size(30, 36);
            this.ButtonTautan.TabIndex = 7;
            this.ButtonTautan.TabStop = false;
            this.ButtonTautan.Click += new System.EventHandler(this.ButtonTautan_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(26, 400);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 15);
            this.label6.TabIndex = 61;
            this.label6.Text = "File Surat";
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
            this.TextTautan.Location = new System.Drawing.Point(28, 418);
            this.TextTautan.Name = "TextTautan";
            this.TextTautan.PasswordChar = '\0';
            this.TextTautan.PlaceholderText = "FILE SURAT";
            this.TextTautan.ReadOnly = true;
            this.TextTautan.SelectedText = "";
            this.TextTautan.Size = new System.Drawing.Size(528, 36);
            this.TextTautan.TabIndex = 6;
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
            // ComboPenerima
            // 
            this.ComboPenerima.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboPenerima.Animated = true;
            this.ComboPenerima.BackColor = System.Drawing.Color.Transparent;
            this.ComboPenerima.BorderRadius = 5;
            this.ComboPenerima.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboPenerima.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboPenerima.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboPenerima.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboPenerima.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ComboPenerima.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.ComboPenerima.ItemHeight = 30;
            this.ComboPenerima.Location = new System.Drawing.Point(28, 226);
            this.ComboPenerima.Name = "ComboPenerima";
            this.ComboPenerima.Size = new System.Drawing.Size(564, 36);
            this.ComboPenerima.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(26, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 15);
            this.label3.TabIndex = 75;
            this.label3.Text = "Nama Penerima";
            // 
            // InputSuratKeluar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(620, 658);
            this.Controls.Add(this.ComboPenerima);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ButtonTautan);
            this.Controls.Add(this.TextTautan);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ComboTemplate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DateTimeTanggal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TextPerihal);
            this.Controls.Add(this.TextNomorSurat);
            this.Controls.Add(this.LabelDinasKel);
            this.Controls.Add(this.TextPesan);
            this.Controls.Add(this.ButtonKirim);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.PanelWindowTitle);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputSuratKeluar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Input Surat Keluar";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InputSuratKeluar_FormClosed);
            this.Load += new System.EventHandler(this.InputSuratKeluar_Load);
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
        private Guna.UI2.WinForms.Guna2Button ButtonKirim;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
        private System.Windows.Forms.Label LabelDinasKel;
        private Guna.UI2.WinForms.Guna2TextBox TextPesan;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2TextBox TextNomorSurat;
        private Guna.UI2.WinForms.Guna2TextBox TextPerihal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private Guna.UI2.WinForms.Guna2DateTimePicker DateTimeTanggal;
        private System.Windows.Forms.Label label4;
        private Guna.UI2.WinForms.Guna2ComboBox ComboTemplate;
        private Guna.UI2.WinForms.Guna2Button ButtonTautan;
        private Guna.UI2.WinForms.Guna2TextBox TextTautan;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private System.Windows.Forms.Label label6;
        private Guna.UI2.WinForms.Guna2ComboBox ComboPenerima;
        private System.Windows.Forms.Label label3;
    }
}
