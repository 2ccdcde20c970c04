/*
 * Collects an announcement from an admin and hands it to PengumumanController for saving: scope
 * (Kota or one Dinas/Kelurahan), end date, subject, HTML body and an optional JPEG or PDF file.
 * The scope radio buttons keep _jenis in step and enable the office picker. Clicking the Dinas or
 * Kelurahan link fills that picker through OpdController. Saving runs ValidasiInput first and
 * closes the form only when the controller reports success.
 */
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using System;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Helper.UI;
using id.go.torlator.mhdoc.Helper.Extensions;

namespace id.go.torlator.mhdoc.Views.Admin;

public sealed class InputPengumumanAdmin : Form
{
    private System.ComponentModel.IContainer components;
    private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
    private Label LabelH1;
    private Label LabelH2;
    private Label label10;
    private Guna2Button ButtonSimpan;
    private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    private Guna2ComboBox ComboDinas;
    private Guna2Panel PanelMutasiKe;
    private Guna2RadioButton RadioDinas;
    private Guna2RadioButton RadioKota;
    private Label LabelKel;
    private Label LabelDinas;
    private Label LabelDinasKel;
    private Label label1;
    private Guna2Panel guna2Panel1;
    private HtmlEditor HtmlEditor;
    private Guna2TextBox TextPerihal;
    private Guna2TextBox TextTautan;
    private Guna2Button ButtonOpenFile;
    private Guna2DateTimePicker DateTimeAkhir;
    private Label label2;
    private Guna2ControlBox ButtonClose;
    private Guna2BorderlessForm BorderlessForm1;
    private Guna2DragControl DragControl1;

    private readonly PengumumanController _controller = new PengumumanController();
    private readonly OpdController _opdController = new OpdController();
    /// <summary>
    /// Scope code sent with the save: "0" while Kota is checked, "1" while Dinas/Kelurahan is
    /// checked. The radio handlers are its only writers.
    /// </summary>
    private string _jenis = "0";
    private readonly NotifHelper _notifHelper = new NotifHelper();

    public InputPengumumanAdmin()
    {
        // InitializeComponent must run first because it creates ShapeButtonBar; the theme colours
        // set afterwards replace the designer's white.
        InitializeComponent();
        BackColor = Globals.PrimaryBgColor;
        ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
    }

    /// <summary>
    /// Each failed check throws, so a single catch shows its message in one warning box. Only the
    /// first failing rule is reported, in this order: office chosen, subject, body text, body
    /// length.
    /// </summary>
    private bool ValidasiInput()
    {
        try
        {
            if (RadioDinas.Checked && ComboDinas.Text.Length == 0)
            {
                throw new Exception("Pilih nama Pegawai yang akan dimutasi.");
            }
            if (TextPerihal.Text.Trim().Length == 0)
            {
                throw new Exception("Isi perihal pengumuman.");
            }
            // A missing document or body, or a body with no text, counts as empty.
            if (string.IsNullOrWhiteSpace(HtmlEditor.Document?.Body?.InnerText))
            {
                throw new Exception("Ketik isi pengumuman.");
            }
            // The limit counts the whole HTML markup, not just the visible text. A short message
            // with heavy formatting can still go over 2500 characters.
            if (HtmlEditor.DocumentText.Length > 2500)
            {
                throw new Exception("Panjang isi pengumuman melebihi panjang yang diizinkan.");
            }

            return true;
        }
        catch (Exception ex)
        {
            this._notifHelper.MsgBoxWarning(ex.Message, "");
            return false;
        }

    }
    private void InputPengumumanAdmin_Load(object sender, EventArgs e)
    {
        RadioKota.Checked = true;
    }

    private void RadioKota_CheckedChanged(object sender, EventArgs e)
    {
        if (RadioKota.Checked)
        {
            this._jenis = "0";
        }
    }

    private void RadioDinas_CheckedChanged(object sender, EventArgs e)
    {
        if (RadioDinas.Checked)
        {
            this._jenis = "1";
        }
        // The picker and its two links work only in Dinas/Kelurahan scope; they also start
        // disabled in the designer.
        ComboDinas.Enabled = RadioDinas.Checked;
        LabelDinas.Enabled = RadioDinas.Checked;
        LabelKel.Enabled = RadioDinas.Checked;
    }
    private void LabelDinas_Click(object sender, EventArgs e)
    {
        this.LabelDinasKel.Text = "Nama Dinas";
        // "0" loads offices and "1" loads sub-districts into the same combo box, and the label
        // above it is renamed to match.
        this._opdController.FillComboDinasKel("0", this.ComboDinas, this);
    }
    private void LabelKel_Click(object sender, EventArgs e)
    {
        this.LabelDinasKel.Text = "Nama Kelurahan";
        this._opdController.FillComboDinasKel("1", this.ComboDinas, this);
    }
    private void ButtonOpenFile_Click(object sender, EventArgs e)
    {
        using (OpenFileDialog open = new OpenFileDialog
        {
            Title = "Pilih file tautan",
            Filter = "JPEG Image File|*.jpg;*.jpeg|PDF Document|*.pdf"
        })
        {
            if (open.ShowDialog() == DialogResult.OK)
            {
                // The box shows only the file name while Tag keeps the full path. The box is
                // read-only, so this dialog is the only place that sets both.
                TextTautan.Text = System.IO.Path.GetFileName(open.FileName);
                TextTautan.Tag = open.FileName;
            }
        }
    }
    private void ButtonSimpan_Click(object sender, EventArgs e)
    {
        if (!this.ValidasiInput())
        {
            return;
        }
        // The office id is parsed from the selected value only in Dinas/Kelurahan scope, otherwise
        // 0. The file path comes from Tag only when a file name is shown.
        if (this._controller.SimpanDataPengumuman(DateTimeAkhir.Value.ToMySqlDate(),
            this._jenis,
            RadioDinas.Checked ? int.Parse(ComboDinas.SelectedValue.ToString()) : 0,
            TextPerihal.Text.Trim(),
            HtmlEditor.DocumentText,
            TextTautan.Text.Trim().Length > 0 ? TextTautan.Tag.ToString() : string.Empty,
            this))
        {
            Close();
        }
    }
    private void HtmlEditor_Load(object sender, EventArgs e)
    {

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// DragControl1 lets the borderless window be dragged by its title panel. TextPerihal
    /// upper-cases whatever is typed.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputPengumumanAdmin));
        this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        this.ButtonClose = new Guna2ControlBox();
        this.LabelH1 = new Label();
        this.LabelH2 = new Label();
        this.label10 = new Label();
        this.ButtonSimpan = new Guna2Button();
        this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
        this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
        this.LabelKel = new Label();
        this.LabelDinas = new Label();
        this.LabelDinasKel = new Label();
        this.ComboDinas = new Guna2ComboBox();
        this.PanelMutasiKe = new Guna2Panel();
        this.RadioDinas = new Guna2RadioButton();
        this.RadioKota = new Guna2RadioButton();
        this.label1 = new Label();
        this.guna2Panel1 = new Guna2Panel();
        this.HtmlEditor = new HtmlEditor();
        this.TextPerihal = new Guna2TextBox();
        this.TextTautan = new Guna2TextBox();
        this.ButtonOpenFile = new Guna2Button();
        this.DateTimeAkhir = new Guna2DateTimePicker();
        this.label2 = new Label();
        this.BorderlessForm1 = new Guna2BorderlessForm(this.components);
        this.DragControl1 = new Guna2DragControl(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).BeginInit();
        this.PanelWindowTitle.SuspendLayout();
        this.PanelMutasiKe.SuspendLayout();
        this.guna2Panel1.SuspendLayout();
        this.SuspendLayout();
        //
        // PanelWindowTitle
        //
        this.PanelWindowTitle.BackColor = System.Drawing.Color.Transparent;
        this.PanelWindowTitle.Border3DStyle = Border3DStyle.Flat;
        this.PanelWindowTitle.BorderColor = System.Drawing.Color.Silver;
        this.PanelWindowTitle.BorderSides = Border3DSide.Bottom;
        this.PanelWindowTitle.BorderStyle = BorderStyle.None;
        this.PanelWindowTitle.Controls.Add(this.ButtonClose);
        this.PanelWindowTitle.Controls.Add(this.LabelH1);
        this.PanelWindowTitle.Controls.Add(this.LabelH2);
        this.PanelWindowTitle.Dock = DockStyle.Top;
        this.PanelWindowTitle.Location = new System.Drawing.Point(0, 0);
        this.PanelWindowTitle.Name = "PanelWindowTitle";
        this.PanelWindowTitle.Size = new System.Drawing.Size(634, 45);
        this.PanelWindowTitle.TabIndex = 9;
        //
        // ButtonClose
        //
        this.ButtonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.ButtonClose.Animated = true;
        this.ButtonClose.BackColor = System.Drawing.Color.Transparent;
        this.ButtonClose.BorderRadius = 7;
        this.ButtonClose.Cursor = Cursors.Hand;
        this.ButtonClose.CustomizableEdges.BottomRight = false;
        this.ButtonClose.CustomizableEdges.TopLeft = false;
        this.ButtonClose.FillColor = System.Drawing.Color.FromArgb(197, 39, 38);
        this.ButtonClose.HoverState.Parent = this.ButtonClose;
        this.ButtonClose.IconColor = System.Drawing.Color.White;
        this.ButtonClose.Location = new System.Drawing.Point(585, -1);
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
        this.LabelH1.Size = new System.Drawing.Size(107, 20);
        this.LabelH1.TabIndex = 15;
        this.LabelH1.Text = "Pengumuman";
        //
        // LabelH2
        //
        this.LabelH2.AutoSize = true;
        this.LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LabelH2.ForeColor = System.Drawing.Color.DimGray;
        this.LabelH2.Location = new System.Drawing.Point(26, 30);
        this.LabelH2.Name = "LabelH2";
        this.LabelH2.Size = new System.Drawing.Size(213, 15);
        this.LabelH2.TabIndex = 17;
        this.LabelH2.Text = "Isi data pengumuman Dinas atau Kota";
        //
        // label10
        //
        this.label10.AutoSize = true;
        this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label10.Location = new System.Drawing.Point(26, 80);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(54, 15);
        this.label10.TabIndex = 11;
        this.label10.Text = "Cakupan";
        //
        // ButtonSimpan
        //
        this.ButtonSimpan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.ButtonSimpan.Animated = true;
        this.ButtonSimpan.BorderRadius = 5;
        this.ButtonSimpan.CheckedState.Parent = this.ButtonSimpan;
        this.ButtonSimpan.Cursor = Cursors.Hand;
        this.ButtonSimpan.CustomImages.Parent = this.ButtonSimpan;
        this.ButtonSimpan.FillColor = System.Drawing.Color.DodgerBlue;
        this.ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ButtonSimpan.ForeColor = System.Drawing.Color.White;
        this.ButtonSimpan.HoverState.Parent = this.ButtonSimpan;
        this.ButtonSimpan.Location = new System.Drawing.Point(506, 602);
        this.ButtonSimpan.Name = "ButtonSimpan";
        this.ButtonSimpan.ShadowDecoration.Parent = this.ButtonSimpan;
        this.ButtonSimpan.Size = new System.Drawing.Size(100, 38);
        this.ButtonSimpan.TabIndex = 5;
        this.ButtonSimpan.Text = "SIMPAN";
        this.ButtonSimpan.Click += new EventHandler(this.ButtonSimpan_Click);
        //
        // shapeContainer1
        //
        this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
        this.shapeContainer1.Margin = new Padding(0);
        this.shapeContainer1.Name = "shapeContainer1";
        this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
        this.ShapeButtonBar});
        this.shapeContainer1.Size = new System.Drawing.Size(634, 652);
        this.shapeContainer1.TabIndex = 56;
        this.shapeContainer1.TabStop = false;
        //
        // ShapeButtonBar
        //
        this.ShapeButtonBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.ShapeButtonBar.BackColor = System.Drawing.Color.White;
        this.ShapeButtonBar.BorderColor = System.Drawing.Color.White;
        this.ShapeButtonBar.Enabled = false;
        this.ShapeButtonBar.FillColor = System.Drawing.Color.White;
        this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
        this.ShapeButtonBar.Location = new System.Drawing.Point(-8, 589);
        this.ShapeButtonBar.Name = "ShapeButtonBar";
        this.ShapeButtonBar.Size = new System.Drawing.Size(645, 66);
        //
        // LabelKel
        //
        this.LabelKel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.LabelKel.AutoSize = true;
        this.LabelKel.BackColor = System.Drawing.SystemColors.Control;
        this.LabelKel.Cursor = Cursors.Hand;
        this.LabelKel.Enabled = false;
        this.LabelKel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LabelKel.ForeColor = System.Drawing.Color.DodgerBlue;
        this.LabelKel.Location = new System.Drawing.Point(548, 144);
        this.LabelKel.Name = "LabelKel";
        this.LabelKel.Size = new System.Drawing.Size(60, 15);
        this.LabelKel.TabIndex = 61;
        this.LabelKel.Text = "Kelurahan";
        this.LabelKel.Click += new EventHandler(this.LabelKel_Click);
        //
        // LabelDinas
        //
        this.LabelDinas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.LabelDinas.AutoSize = true;
        this.LabelDinas.BackColor = System.Drawing.SystemColors.Control;
        this.LabelDinas.Cursor = Cursors.Hand;
        this.LabelDinas.Enabled = false;
        this.LabelDinas.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LabelDinas.ForeColor = System.Drawing.Color.DodgerBlue;
        this.LabelDinas.Location = new System.Drawing.Point(506, 144);
        this.LabelDinas.Name = "LabelDinas";
        this.LabelDinas.Size = new System.Drawing.Size(36, 15);
        this.LabelDinas.TabIndex = 60;
        this.LabelDinas.Text = "Dinas";
        this.LabelDinas.Click += new EventHandler(this.LabelDinas_Click);
        //
        // LabelDinasKel
        //
        this.LabelDinasKel.AutoSize = true;
        this.LabelDinasKel.BackColor = System.Drawing.SystemColors.Control;
        this.LabelDinasKel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LabelDinasKel.Location = new System.Drawing.Point(26, 144);
        this.LabelDinasKel.Name = "LabelDinasKel";
        this.LabelDinasKel.Size = new System.Drawing.Size(126, 15);
        this.LabelDinasKel.TabIndex = 59;
        this.LabelDinasKel.Text = "Pilih Dinas / Kelurahan";
        //
        // ComboDinas
        //
        this.ComboDinas.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.ComboDinas.Animated = true;
        this.ComboDinas.BackColor = System.Drawing.Color.Transparent;
        this.ComboDinas.BorderRadius = 5;
        this.ComboDinas.DrawMode = DrawMode.OwnerDrawFixed;
        this.ComboDinas.DropDownStyle = ComboBoxStyle.DropDownList;
        this.ComboDinas.Enabled = false;
        this.ComboDinas.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
        this.ComboDinas.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        this.ComboDinas.FocusedState.Parent = this.ComboDinas;
        this.ComboDinas.Font = new System.Drawing.Font("Segoe UI", 10F);
        this.ComboDinas.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
        this.ComboDinas.HoverState.Parent = this.ComboDinas;
        this.ComboDinas.ItemHeight = 30;
        this.ComboDinas.ItemsAppearance.Parent = this.ComboDinas;
        this.ComboDinas.Location = new System.Drawing.Point(29, 162);
        this.ComboDinas.Name = "ComboDinas";
        this.ComboDinas.ShadowDecoration.Parent = this.ComboDinas;
        this.ComboDinas.Size = new System.Drawing.Size(576, 36);
        this.ComboDinas.TabIndex = 1;
        //
        // PanelMutasiKe
        //
        this.PanelMutasiKe.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.PanelMutasiKe.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
        this.PanelMutasiKe.BorderRadius = 5;
        this.PanelMutasiKe.BorderThickness = 1;
        this.PanelMutasiKe.Controls.Add(this.RadioDinas);
        this.PanelMutasiKe.Controls.Add(this.RadioKota);
        this.PanelMutasiKe.FillColor = System.Drawing.Color.White;
        this.PanelMutasiKe.Location = new System.Drawing.Point(29, 98);
        this.PanelMutasiKe.Name = "PanelMutasiKe";
        this.PanelMutasiKe.ShadowDecoration.Parent = this.PanelMutasiKe;
        this.PanelMutasiKe.Size = new System.Drawing.Size(285, 36);
        this.PanelMutasiKe.TabIndex = 58;
        //
        // RadioDinas
        //
        this.RadioDinas.Animated = true;
        this.RadioDinas.AutoSize = true;
        this.RadioDinas.BackColor = System.Drawing.Color.White;
        this.RadioDinas.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        this.RadioDinas.CheckedState.BorderThickness = 0;
        this.RadioDinas.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
        this.RadioDinas.CheckedState.InnerColor = System.Drawing.Color.White;
        this.RadioDinas.CheckedState.InnerOffset = -4;
        this.RadioDinas.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RadioDinas.Location = new System.Drawing.Point(98, 6);
        this.RadioDinas.Name = "RadioDinas";
        this.RadioDinas.Size = new System.Drawing.Size(149, 24);
        this.RadioDinas.TabIndex = 1;
        this.RadioDinas.Text = "Dinas / Kelurahan";
        this.RadioDinas.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
        this.RadioDinas.UncheckedState.BorderThickness = 2;
        this.RadioDinas.UncheckedState.FillColor = System.Drawing.Color.Transparent;
        this.RadioDinas.UncheckedState.InnerColor = System.Drawing.Color.Transparent;
        this.RadioDinas.UseVisualStyleBackColor = false;
        this.RadioDinas.CheckedChanged += new EventHandler(this.RadioDinas_CheckedChanged);
        //
        // RadioKota
        //
        this.RadioKota.Animated = true;
        this.RadioKota.AutoSize = true;
        this.RadioKota.BackColor = System.Drawing.Color.White;
        this.RadioKota.Checked = true;
        this.RadioKota.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        this.RadioKota.CheckedState.BorderThickness = 0;
        this.RadioKota.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
        this.RadioKota.CheckedState.InnerColor = System.Drawing.Color.White;
        this.RadioKota.CheckedState.InnerOffset = -4;
        this.RadioKota.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RadioKota.Location = new System.Drawing.Point(15, 6);
        this.RadioKota.Name = "RadioKota";
        this.RadioKota.Size = new System.Drawing.Size(58, 24);
        this.RadioKota.TabIndex = 0;
        this.RadioKota.TabStop = true;
        this.RadioKota.Text = "Kota";
        this.RadioKota.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
        this.RadioKota.UncheckedState.BorderThickness = 2;
        this.RadioKota.UncheckedState.FillColor = System.Drawing.Color.Transparent;
        this.RadioKota.UncheckedState.InnerColor = System.Drawing.Color.Transparent;
        this.RadioKota.UseVisualStyleBackColor = false;
        this.RadioKota.CheckedChanged += new EventHandler(this.RadioKota_CheckedChanged);
        //
        // label1
        //
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.Location = new System.Drawing.Point(26, 208);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(83, 15);
        this.label1.TabIndex = 58;
        this.label1.Text = "Pengumuman";
        //
        // guna2Panel1
        //
        this.guna2Panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.guna2Panel1.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
        this.guna2Panel1.BorderRadius = 5;
        this.guna2Panel1.BorderThickness = 1;
        this.guna2Panel1.Controls.Add(this.HtmlEditor);
        this.guna2Panel1.FillColor = System.Drawing.Color.White;
        this.guna2Panel1.Location = new System.Drawing.Point(29, 268);
        this.guna2Panel1.Name = "guna2Panel1";
        this.guna2Panel1.ShadowDecoration.Parent = this.guna2Panel1;
        this.guna2Panel1.Size = new System.Drawing.Size(576, 242);
        this.guna2Panel1.TabIndex = 59;
        //
        // HtmlEditor
        //
        this.HtmlEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.HtmlEditor.BodyHtml = null;
        this.HtmlEditor.BodyText = null;
        this.HtmlEditor.DocumentText = resources.GetString("HtmlEditor.DocumentText");
        this.HtmlEditor.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.HtmlEditor.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.HtmlEditor.FontSize = FontSize.Three;
        this.HtmlEditor.Html = null;
        this.HtmlEditor.Location = new System.Drawing.Point(5, 5);
        this.HtmlEditor.Name = "HtmlEditor";
        this.HtmlEditor.ReadOnly = false;
        this.HtmlEditor.ShowToolbar = true;
        this.HtmlEditor.Size = new System.Drawing.Size(566, 232);
        this.HtmlEditor.TabIndex = 0;
        this.HtmlEditor.Load += new EventHandler(this.HtmlEditor_Load);
        //
        // TextPerihal
        //
        this.TextPerihal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.TextPerihal.Animated = true;
        this.TextPerihal.BorderRadius = 5;
        this.TextPerihal.CharacterCasing = CharacterCasing.Upper;
        this.TextPerihal.Cursor = Cursors.IBeam;
        this.TextPerihal.DefaultText = "";
        this.TextPerihal.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
        this.TextPerihal.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
        this.TextPerihal.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        this.TextPerihal.DisabledState.Parent = this.TextPerihal;
        this.TextPerihal.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        this.TextPerihal.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        this.TextPerihal.FocusedState.Parent = this.TextPerihal;
        this.TextPerihal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.TextPerihal.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
        this.TextPerihal.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        this.TextPerihal.HoverState.Parent = this.TextPerihal;
        this.TextPerihal.Location = new System.Drawing.Point(29, 226);
        this.TextPerihal.Name = "TextPerihal";
        this.TextPerihal.PasswordChar = '\0';
        this.TextPerihal.PlaceholderText = "PERIHAL PENGUMUMAN";
        this.TextPerihal.SelectedText = "";
        this.TextPerihal.ShadowDecoration.Parent = this.TextPerihal;
        this.TextPerihal.Size = new System.Drawing.Size(577, 36);
        this.TextPerihal.TabIndex = 2;
        //
        // TextTautan
        //
        this.TextTautan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.TextTautan.Animated = true;
        this.TextTautan.BorderRadius = 5;
        this.TextTautan.Cursor = Cursors.IBeam;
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
        this.TextTautan.Location = new System.Drawing.Point(28, 516);
        this.TextTautan.Name = "TextTautan";
        this.TextTautan.PasswordChar = '\0';
        this.TextTautan.PlaceholderText = "TAUTAN PENGUMUMAN";
        this.TextTautan.ReadOnly = true;
        this.TextTautan.SelectedText = "";
        this.TextTautan.ShadowDecoration.Parent = this.TextTautan;
        this.TextTautan.Size = new System.Drawing.Size(542, 36);
        this.TextTautan.TabIndex = 3;
        //
        // ButtonOpenFile
        //
        this.ButtonOpenFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.ButtonOpenFile.Animated = true;
        this.ButtonOpenFile.BackColor = System.Drawing.Color.Transparent;
        this.ButtonOpenFile.BorderColor = System.Drawing.Color.Silver;
        this.ButtonOpenFile.BorderRadius = 5;
        this.ButtonOpenFile.BorderThickness = 1;
        this.ButtonOpenFile.CheckedState.Parent = this.ButtonOpenFile;
        this.ButtonOpenFile.Cursor = Cursors.Hand;
        this.ButtonOpenFile.CustomImages.Image = ((System.Drawing.Image)(resources.GetObject("ButtonOpenFile.CustomImages.Image")));
        this.ButtonOpenFile.CustomImages.ImageAlign = HorizontalAlignment.Center;
        this.ButtonOpenFile.CustomImages.ImageOffset = new System.Drawing.Point(0, -1);
        this.ButtonOpenFile.CustomImages.Parent = this.ButtonOpenFile;
        this.ButtonOpenFile.FillColor = System.Drawing.Color.White;
        this.ButtonOpenFile.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
        this.ButtonOpenFile.ForeColor = System.Drawing.Color.Silver;
        this.ButtonOpenFile.HoverState.FillColor = System.Drawing.Color.Gainsboro;
        this.ButtonOpenFile.HoverState.ForeColor = System.Drawing.Color.DimGray;
        this.ButtonOpenFile.HoverState.Parent = this.ButtonOpenFile;
        this.ButtonOpenFile.ImageSize = new System.Drawing.Size(18, 18);
        this.ButtonOpenFile.Location = new System.Drawing.Point(576, 516);
        this.ButtonOpenFile.Name = "ButtonOpenFile";
        this.ButtonOpenFile.PressedColor = System.Drawing.Color.WhiteSmoke;
        this.ButtonOpenFile.ShadowDecoration.Parent = this.ButtonOpenFile;
        this.ButtonOpenFile.Size = new System.Drawing.Size(30, 36);
        this.ButtonOpenFile.TabIndex = 4;
        this.ButtonOpenFile.TabStop = false;
        this.ButtonOpenFile.Click += new EventHandler(this.ButtonOpenFile_Click);
        //
        // DateTimeAkhir
        //
        this.DateTimeAkhir.Animated = true;
        this.DateTimeAkhir.BorderColor = System.Drawing.Color.FromArgb(213, 218, 223);
        this.DateTimeAkhir.BorderRadius = 5;
        this.DateTimeAkhir.BorderThickness = 1;
        this.DateTimeAkhir.CheckedState.Parent = this.DateTimeAkhir;
        this.DateTimeAkhir.FillColor = System.Drawing.Color.FromArgb(229, 243, 255);
        this.DateTimeAkhir.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.DateTimeAkhir.Format = DateTimePickerFormat.Long;
        this.DateTimeAkhir.HoverState.Parent = this.DateTimeAkhir;
        this.DateTimeAkhir.Location = new System.Drawing.Point(320, 98);
        this.DateTimeAkhir.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
        this.DateTimeAkhir.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
        this.DateTimeAkhir.Name = "DateTimeAkhir";
        this.DateTimeAkhir.ShadowDecoration.Parent = this.DateTimeAkhir;
        this.DateTimeAkhir.Size = new System.Drawing.Size(286, 36);
        this.DateTimeAkhir.TabIndex = 0;
        this.DateTimeAkhir.Value = new DateTime(2022, 4, 28, 10, 6, 35, 696);
        //
        // label2
        //
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.Location = new System.Drawing.Point(317, 80);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(79, 15);
        this.label2.TabIndex = 63;
        this.label2.Text = "Tanggal Akhir";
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
        // InputPengumumanAdmin
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(634, 652);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.DateTimeAkhir);
        this.Controls.Add(this.LabelKel);
        this.Controls.Add(this.PanelMutasiKe);
        this.Controls.Add(this.LabelDinas);
        this.Controls.Add(this.ComboDinas);
        this.Controls.Add(this.LabelDinasKel);
        this.Controls.Add(this.ButtonOpenFile);
        this.Controls.Add(this.TextTautan);
        this.Controls.Add(this.TextPerihal);
        this.Controls.Add(this.guna2Panel1);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.ButtonSimpan);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.PanelWindowTitle);
        this.Controls.Add(this.shapeContainer1);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "InputPengumumanAdmin";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Input Pengumuman";
        this.Load += new EventHandler(this.InputPengumumanAdmin_Load);
        ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
        this.PanelWindowTitle.ResumeLayout(false);
        this.PanelWindowTitle.PerformLayout();
        this.PanelMutasiKe.ResumeLayout(false);
        this.PanelMutasiKe.PerformLayout();
        this.guna2Panel1.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
