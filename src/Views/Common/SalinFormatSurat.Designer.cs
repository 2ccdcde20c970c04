using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.mhdoc.Views.Common;

sealed partial class SalinFormatSurat : Form
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private IContainer components;

    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) components.Dispose();

        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(SalinFormatSurat));
        PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
        LabelH1 = new Label();
        LabelH2 = new Label();
        LabelDinasKel = new Label();
        ButtonPilih = new Guna.UI2.WinForms.Guna2Button();
        shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
        ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
        BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(components);
        DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(components);
        label1 = new Label();
        TextNamaSebelum = new Guna.UI2.WinForms.Guna2TextBox();
        TextNamaSesudah = new Guna.UI2.WinForms.Guna2TextBox();
        ComboDinas = new Guna.UI2.WinForms.Guna2ComboBox();
        label2 = new Label();
        LabelKel = new Label();
        LabelDinas = new Label();
        ((System.ComponentModel.ISupportInitialize)PanelWindowTitle).BeginInit();
        PanelWindowTitle.SuspendLayout();
        SuspendLayout();
        // 
        // PanelWindowTitle
        // 
        PanelWindowTitle.BackColor = Color.Transparent;
        PanelWindowTitle.Border3DStyle = Border3DStyle.Flat;
        PanelWindowTitle.BorderColor = Color.Silver;
        PanelWindowTitle.BorderSides = Border3DSide.Bottom;
        PanelWindowTitle.BorderStyle = BorderStyle.None;
        PanelWindowTitle.Controls.Add(ButtonClose);
        PanelWindowTitle.Controls.Add(LabelH1);
        PanelWindowTitle.Controls.Add(LabelH2);
        PanelWindowTitle.Dock = DockStyle.Top;
        PanelWindowTitle.Location = new Point(0, 0);
        PanelWindowTitle.Name = "PanelWindowTitle";
        PanelWindowTitle.Size = new Size(512, 45);
        PanelWindowTitle.TabIndex = 9;
        // 
        // ButtonClose
        // 
        ButtonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ButtonClose.Animated = true;

        ButtonClose.BackColor = Color.Transparent;
        ButtonClose.BorderRadius = 7;
        ButtonClose.Cursor = Cursors.Hand;
        ButtonClose.CustomizableEdges.BottomRight = false;
        ButtonClose.CustomizableEdges.TopLeft = false;
        ButtonClose.FillColor = Color.FromArgb(197, 39, 38);
        ButtonClose.HoverState.Parent = ButtonClose;
        ButtonClose.IconColor = Color.White;
        ButtonClose.Location = new Point(463, -1);
        ButtonClose.Name = "ButtonClose";
        ButtonClose.ShadowDecoration.Parent = ButtonClose;
        ButtonClose.Size = new Size(50, 27);
        ButtonClose.TabIndex = 22;
        ButtonClose.TabStop = false;
        // 
        // LabelH1
        // 
        LabelH1.AutoSize = true;
        LabelH1.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        LabelH1.ForeColor = Color.DimGray;
        LabelH1.Location = new Point(25, 9);
        LabelH1.Name = "LabelH1";
        LabelH1.Size = new Size(138, 20);
        LabelH1.TabIndex = 15;
        LabelH1.Text = "Salin Format Surat";
        // 
        // LabelH2
        // 
        LabelH2.AutoSize = true;
        LabelH2.Font = new Font("Segoe UI", 9F, FontStyle.Italic, GraphicsUnit.Point, 0);
        LabelH2.ForeColor = Color.DimGray;
        LabelH2.Location = new Point(26, 30);
        LabelH2.Name = "LabelH2";
        LabelH2.Size = new Size(96, 15);
        LabelH2.TabIndex = 17;
        LabelH2.Text = "Ambil data surat";
        // 
        // LabelDinasKel
        // 
        LabelDinasKel.AutoSize = true;
        LabelDinasKel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        LabelDinasKel.Location = new Point(26, 144);
        LabelDinasKel.Name = "LabelDinasKel";
        LabelDinasKel.Size = new Size(126, 15);
        LabelDinasKel.TabIndex = 11;
        LabelDinasKel.Text = "Pilih Dinas / Kelurahan";
        // 
        // ButtonPilih
        // 
        ButtonPilih.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        ButtonPilih.Animated = true;

        ButtonPilih.BorderRadius = 5;
        ButtonPilih.CheckedState.Parent = ButtonPilih;
        ButtonPilih.Cursor = Cursors.Hand;
        ButtonPilih.CustomImages.Parent = ButtonPilih;
        ButtonPilih.FillColor = Color.DodgerBlue;
        ButtonPilih.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        ButtonPilih.ForeColor = Color.White;
        ButtonPilih.HoverState.Parent = ButtonPilih;
        ButtonPilih.Location = new Point(384, 316);
        ButtonPilih.Name = "ButtonPilih";
        ButtonPilih.ShadowDecoration.Parent = ButtonPilih;
        ButtonPilih.Size = new Size(100, 38);
        ButtonPilih.TabIndex = 3;
        ButtonPilih.Text = "OK";
        ButtonPilih.Click += ButtonSimpan_Click;
        // 
        // shapeContainer1
        // 
        shapeContainer1.Location = new Point(0, 0);
        shapeContainer1.Margin = new Padding(0);
        shapeContainer1.Name = "shapeContainer1";
        shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { ShapeButtonBar });
        shapeContainer1.Size = new Size(512, 364);
        shapeContainer1.TabIndex = 56;
        shapeContainer1.TabStop = false;
        // 
        // ShapeButtonBar
        // 
        ShapeButtonBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        ShapeButtonBar.BackColor = Color.White;
        ShapeButtonBar.BorderColor = Color.White;
        ShapeButtonBar.Enabled = false;
        ShapeButtonBar.FillColor = Color.White;
        ShapeButtonBar.FillStyle = (Microsoft.VisualBasic.PowerPacks.FillStyle)(-1);
        ShapeButtonBar.Location = new Point(-8, 301);
        ShapeButtonBar.Name = "ShapeButtonBar";
        ShapeButtonBar.Size = new Size(523, 66);
        // 
        // BorderlessForm1
        // 
        BorderlessForm1.BorderRadius = 7;
        BorderlessForm1.ContainerControl = this;
        BorderlessForm1.DragForm = false;
        BorderlessForm1.ResizeForm = false;
        BorderlessForm1.ShadowColor = Color.DimGray;
        // 
        // DragControl1
        // 
        DragControl1.ContainerControl = this;
        DragControl1.TargetControl = PanelWindowTitle;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label1.Location = new Point(26, 208);
        label1.Name = "label1";
        label1.Size = new Size(66, 15);
        label1.TabIndex = 58;
        label1.Text = "Nama Baru";
        // 
        // TextNamaSebelum
        // 
        TextNamaSebelum.Animated = true;
        TextNamaSebelum.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        TextNamaSebelum.BorderRadius = 5;
        TextNamaSebelum.CharacterCasing = CharacterCasing.Upper;
        TextNamaSebelum.Cursor = Cursors.IBeam;
        TextNamaSebelum.DefaultText = "";
        TextNamaSebelum.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        TextNamaSebelum.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        TextNamaSebelum.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        TextNamaSebelum.DisabledState.Parent = TextNamaSebelum;
        TextNamaSebelum.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        TextNamaSebelum.Enabled = false;
        TextNamaSebelum.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        TextNamaSebelum.FocusedState.Parent = TextNamaSebelum;
        TextNamaSebelum.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TextNamaSebelum.ForeColor = Color.FromArgb(68, 88, 112);
        TextNamaSebelum.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        TextNamaSebelum.HoverState.Parent = TextNamaSebelum;
        TextNamaSebelum.Location = new Point(28, 98);
        TextNamaSebelum.Name = "TextNamaSebelum";
        TextNamaSebelum.PasswordChar = '\0';
        TextNamaSebelum.PlaceholderText = "";
        TextNamaSebelum.SelectedText = "";
        TextNamaSebelum.ShadowDecoration.Parent = TextNamaSebelum;
        TextNamaSebelum.Size = new Size(456, 36);
        TextNamaSebelum.TabIndex = 0;
        // 
        // TextNamaSesudah
        // 
        TextNamaSesudah.Animated = true;
        TextNamaSesudah.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        TextNamaSesudah.BorderRadius = 5;
        TextNamaSesudah.CharacterCasing = CharacterCasing.Upper;
        TextNamaSesudah.Cursor = Cursors.IBeam;
        TextNamaSesudah.DefaultText = "";
        TextNamaSesudah.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        TextNamaSesudah.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        TextNamaSesudah.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        TextNamaSesudah.DisabledState.Parent = TextNamaSesudah;
        TextNamaSesudah.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        TextNamaSesudah.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        TextNamaSesudah.FocusedState.Parent = TextNamaSesudah;
        TextNamaSesudah.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        TextNamaSesudah.ForeColor = Color.FromArgb(68, 88, 112);
        TextNamaSesudah.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        TextNamaSesudah.HoverState.Parent = TextNamaSesudah;
        TextNamaSesudah.Location = new Point(28, 226);
        TextNamaSesudah.Name = "TextNamaSesudah";
        TextNamaSesudah.PasswordChar = '\0';
        TextNamaSesudah.PlaceholderText = "";
        TextNamaSesudah.SelectedText = "";
        TextNamaSesudah.ShadowDecoration.Parent = TextNamaSesudah;
        TextNamaSesudah.Size = new Size(456, 36);
        TextNamaSesudah.TabIndex = 2;
        // 
        // ComboDinas
        // 
        ComboDinas.Animated = true;
        ComboDinas.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        ComboDinas.BackColor = Color.Transparent;
        ComboDinas.BorderRadius = 5;
        ComboDinas.DrawMode = DrawMode.OwnerDrawFixed;
        ComboDinas.DropDownStyle = ComboBoxStyle.DropDownList;
        ComboDinas.FocusedColor = Color.FromArgb(94, 148, 255);
        ComboDinas.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        ComboDinas.FocusedState.Parent = ComboDinas;
        ComboDinas.Font = new Font("Segoe UI", 10F);
        ComboDinas.ForeColor = Color.FromArgb(68, 88, 112);
        ComboDinas.HoverState.Parent = ComboDinas;
        ComboDinas.ItemHeight = 30;
        ComboDinas.ItemsAppearance.Parent = ComboDinas;
        ComboDinas.Location = new Point(29, 162);
        ComboDinas.Name = "ComboDinas";
        ComboDinas.ShadowDecoration.Parent = ComboDinas;
        ComboDinas.Size = new Size(455, 36);
        ComboDinas.TabIndex = 1;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label2.Location = new Point(26, 80);
        label2.Name = "label2";
        label2.Size = new Size(88, 15);
        label2.TabIndex = 60;
        label2.Text = "Nama Sebelum";
        // 
        // LabelKel
        // 
        LabelKel.AutoSize = true;
        LabelKel.Cursor = Cursors.Hand;
        LabelKel.Font = new Font("Segoe UI", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
        LabelKel.ForeColor = Color.DodgerBlue;
        LabelKel.Location = new Point(427, 144);
        LabelKel.Name = "LabelKel";
        LabelKel.Size = new Size(60, 15);
        LabelKel.TabIndex = 62;
        LabelKel.Text = "Kelurahan";
        LabelKel.Click += LabelKel_Click;
        // 
        // LabelDinas
        // 
        LabelDinas.AutoSize = true;
        LabelDinas.Cursor = Cursors.Hand;
        LabelDinas.Font = new Font("Segoe UI", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
        LabelDinas.ForeColor = Color.DodgerBlue;
        LabelDinas.Location = new Point(385, 144);
        LabelDinas.Name = "LabelDinas";
        LabelDinas.Size = new Size(36, 15);
        LabelDinas.TabIndex = 61;
        LabelDinas.Text = "Dinas";
        LabelDinas.Click += LabelDinas_Click;
        // 
        // SalinFormatSurat
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(512, 364);
        Controls.Add(LabelKel);
        Controls.Add(LabelDinas);
        Controls.Add(ComboDinas);
        Controls.Add(label2);
        Controls.Add(label1);
        Controls.Add(ButtonPilih);
        Controls.Add(LabelDinasKel);
        Controls.Add(PanelWindowTitle);
        Controls.Add(TextNamaSebelum);
        Controls.Add(TextNamaSesudah);
        Controls.Add(shapeContainer1);
        DoubleBuffered = true;
        Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "SalinFormatSurat";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Pilih Data";
        Load += SalinFormatSurat_Load;
        ((System.ComponentModel.ISupportInitialize)PanelWindowTitle).EndInit();
        PanelWindowTitle.ResumeLayout(false);
        PanelWindowTitle.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
    private Label LabelH1;
    private Label LabelH2;
    private Label LabelDinasKel;
    private Guna.UI2.WinForms.Guna2Button ButtonPilih;
    private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
    private Guna.UI2.WinForms.Guna2DragControl DragControl1;
    private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
    private Label label1;
    private Guna.UI2.WinForms.Guna2TextBox TextNamaSebelum;
    private Guna.UI2.WinForms.Guna2TextBox TextNamaSesudah;
    private Guna.UI2.WinForms.Guna2ComboBox ComboDinas;
    private Label label2;
    private Label LabelKel;
    private Label LabelDinas;

    #endregion
}
