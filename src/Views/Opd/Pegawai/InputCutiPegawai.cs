/*
 * Records a leave of absence for one employee in a borderless dialog. The employee button opens a
 * PilihData picker limited to the user's OPD, puts the chosen name in TextPegawai and its id in
 * the Tag, then shows the controller's NamaLogin and Jabatan in two labels. Saving first runs
 * ValidasiInput, which warns and stops at the first failed check. Otherwise it passes dates, id,
 * reason and name to the controller. IsDataSaved takes the result, and the form closes only on
 * success.
 */
#nullable disable
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using Microsoft.VisualBasic.PowerPacks;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Common;

namespace id.go.torlator.mhdoc.Views.Opd.Pegawai;

public sealed class InputCutiPegawai : Form
{
    /// <summary>
    /// Stays false if the form is closed without a successful save.
    /// </summary>
    public bool IsDataSaved;
    private IContainer components;
    private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
    private Label LabelH1;
    private Label LabelH2;
    private Label label10;
    private Guna2Button ButtonSimpan;
    private ShapeContainer shapeContainer1;
    private RectangleShape ShapeButtonBar;
    private Label LabelDinasKel;
    private ToolTip toolTip1;
    private Guna2BorderlessForm BorderlessForm1;
    private Guna2DragControl DragControl1;
    private Guna2ControlBox ButtonClose;
    private Guna2DateTimePicker DateTimeSelesai;
    private Guna2DateTimePicker DateTimeMulai;
    private Guna2Panel PanelQr;
    private Label label16;
    private Label LabelNik;
    private Guna2Button ButtonPenerima;
    private Guna2TextBox TextPegawai;
    private Label LabelJabatan;
    private Label label2;
    private Label label3;
    private Label label1;
    private Label label4;
    private Guna2TextBox TextAlasan;
    private readonly PegawaiController _controller = new();
    private readonly NotifHelper _notifHelper = new();

    public InputCutiPegawai()
    {
        InitializeComponent();
        BackColor = Globals.PrimaryBgColor;
        ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
    }

    private bool ValidasiInput()
    {
        try
        {
            // TextPegawai is read-only and filled only by the picker, so empty text means the Tag
            // holds no id and int.Parse on it would fail.
            if (TextPegawai.Text.Length <= 0)
            {
                throw new Exception("Pilih nama pegawai.");
            }

            if (TextAlasan.Text.Trim().Length <= 0)
            {
                throw new Exception("Isi alasan cuti.");
            }

            // Only dates are compared, so a start of 5 Jan 14:00 and an end of 5 Jan 09:00 pass as
            // a one-day leave.
            if (DateTimeSelesai.Value.Date < DateTimeMulai.Value.Date)
            {
                throw new Exception("Tanggal selesai cuti tidak boleh sebelum tanggal mulai.");
            }
            
            return true;
        }
        catch (Exception ex)
        {
            // Each failed check throws its message, which is caught here and shown as a warning.
            _notifHelper.MsgBoxWarning(ex.Message, "");
            return false;
        }
    }

    private void InputCutiPegawai_Load(object sender, EventArgs e)
    {
        // Replaces the fixed date set in the designer with today.
        DateTimeMulai.Value = DateTime.Now;
        DateTimeSelesai.Value = DateTime.Now;
    }

    private void InputCutiPegawai_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    private async void ButtonSimpan_Click(object sender, EventArgs e)
    {
        // validasi input
        if (!ValidasiInput()) return;

        // simpan jika semua validasi ok
        var success = await _controller.SimpanDataCutiPegawai(
            DateTimeMulai.Value,
            DateTimeSelesai.Value,
            int.Parse(TextPegawai.Tag.ToString()),
            TextAlasan.Text,
            TextPegawai.Text,
            this);

        // Set before Close so the value is ready once the dialog returns.
        IsDataSaved = success;

        // tutup form jika berhasil simpan
        if (success)
            Close();
    }

    private void ButtonPenerima_Click(object sender, EventArgs e)
    {
        using var frm = new PilihData
        {
            JenisData = "SHOW_PEGAWAI",

            CustomSearch = $"opd_id = {Globals.UserOpdId}"
        };

        frm.ShowDialog(this);

        // Cancelling keeps the previous selection and labels as they were.
        if (!frm.IsSelected) return;

        TextPegawai.Text = frm.TextData;
        TextPegawai.Tag = frm.IdData;
        
        // Ambil info pegawai
        _controller.GetInfoPegawai(int.Parse(TextPegawai.Tag.ToString()), this);
        
        // Shows the values the controller holds once GetInfoPegawai returns.
        LabelNik.Text = _controller.NamaLogin;
        LabelJabatan.Text = _controller.Jabatan;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            // Disposes the tooltip, borderless form and drag control created with components.
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(InputCutiPegawai));
        PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        ButtonClose = new Guna2ControlBox();
        LabelH1 = new Label();
        LabelH2 = new Label();
        label10 = new Label();
        ButtonSimpan = new Guna2Button();
        shapeContainer1 = new ShapeContainer();
        ShapeButtonBar = new RectangleShape();
        LabelDinasKel = new Label();
        toolTip1 = new ToolTip(components);
        ButtonPenerima = new Guna2Button();
        BorderlessForm1 = new Guna2BorderlessForm(components);
        DragControl1 = new Guna2DragControl(components);
        DateTimeMulai = new Guna2DateTimePicker();
        DateTimeSelesai = new Guna2DateTimePicker();
        PanelQr = new Guna2Panel();
        LabelJabatan = new Label();
        label2 = new Label();
        LabelNik = new Label();
        label16 = new Label();
        TextPegawai = new Guna2TextBox();
        label3 = new Label();
        label1 = new Label();
        label4 = new Label();
        TextAlasan = new Guna2TextBox();
        ((ISupportInitialize)PanelWindowTitle).BeginInit();
        PanelWindowTitle.SuspendLayout();
        PanelQr.SuspendLayout();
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
        PanelWindowTitle.Size = new Size(480, 45);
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
        ButtonClose.Location = new Point(431, -1);
        ButtonClose.Name = "ButtonClose";
        ButtonClose.ShadowDecoration.Parent = ButtonClose;
        ButtonClose.Size = new Size(50, 27);
        ButtonClose.TabIndex = 18;
        ButtonClose.TabStop = false;
        //
        // LabelH1
        //
        LabelH1.AutoSize = true;
        LabelH1.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        LabelH1.ForeColor = Color.DimGray;
        LabelH1.Location = new Point(25, 9);
        LabelH1.Name = "LabelH1";
        LabelH1.Size = new Size(99, 20);
        LabelH1.TabIndex = 15;
        LabelH1.Text = "Cuti Pegawai";
        //
        // LabelH2
        //
        LabelH2.AutoSize = true;
        LabelH2.Font = new Font("Segoe UI", 9f, FontStyle.Italic, GraphicsUnit.Point, 0);
        LabelH2.ForeColor = Color.DimGray;
        LabelH2.Location = new Point(26, 30);
        LabelH2.Name = "LabelH2";
        LabelH2.Size = new Size(117, 15);
        LabelH2.TabIndex = 17;
        LabelH2.Text = "Isi data cuti pegawai";
        //
        // label10
        //
        label10.AutoSize = true;
        label10.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label10.Location = new Point(26, 80);
        label10.Name = "label10";
        label10.Size = new Size(81, 15);
        label10.TabIndex = 11;
        label10.Text = "Tanggal Mulai";
        //
        // ButtonSimpan
        //
        ButtonSimpan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        ButtonSimpan.Animated = true;
        ButtonSimpan.BorderRadius = 5;
        ButtonSimpan.CheckedState.Parent = ButtonSimpan;
        ButtonSimpan.Cursor = Cursors.Hand;
        ButtonSimpan.CustomImages.Parent = ButtonSimpan;
        ButtonSimpan.FillColor = Color.DodgerBlue;
        ButtonSimpan.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        ButtonSimpan.ForeColor = Color.White;
        ButtonSimpan.HoverState.Parent = ButtonSimpan;
        ButtonSimpan.Location = new Point(352, 459);
        ButtonSimpan.Name = "ButtonSimpan";
        ButtonSimpan.ShadowDecoration.Parent = ButtonSimpan;
        ButtonSimpan.Size = new Size(100, 38);
        ButtonSimpan.TabIndex = 5;
        ButtonSimpan.Text = "SIMPAN";
        ButtonSimpan.Click += ButtonSimpan_Click;
        //
        // shapeContainer1
        //
        shapeContainer1.Location = new Point(0, 0);
        shapeContainer1.Margin = new Padding(0);
        shapeContainer1.Name = "shapeContainer1";
        shapeContainer1.Shapes.AddRange(new Shape[] { ShapeButtonBar });
        shapeContainer1.Size = new Size(480, 509);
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
        ShapeButtonBar.FillStyle = FillStyle.Solid;
        ShapeButtonBar.Location = new Point(-8, 446);
        ShapeButtonBar.Name = "ShapeButtonBar";
        ShapeButtonBar.Size = new Size(491, 66);
        //
        // LabelDinasKel
        //
        LabelDinasKel.AutoSize = true;
        LabelDinasKel.BackColor = SystemColors.Control;
        LabelDinasKel.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        LabelDinasKel.Location = new Point(26, 144);
        LabelDinasKel.Name = "LabelDinasKel";
        LabelDinasKel.Size = new Size(86, 15);
        LabelDinasKel.TabIndex = 59;
        LabelDinasKel.Text = "Nama Pegawai";
        //
        // ButtonPenerima
        //
        ButtonPenerima.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ButtonPenerima.Animated = true;
        ButtonPenerima.BackColor = Color.Transparent;
        ButtonPenerima.BorderColor = Color.FromArgb(213, 218, 223);
        ButtonPenerima.BorderRadius = 5;
        ButtonPenerima.BorderThickness = 1;
        ButtonPenerima.CheckedState.Parent = ButtonPenerima;
        ButtonPenerima.Cursor = Cursors.Hand;
        ButtonPenerima.CustomImages.Image = (Image)resources.GetObject("ButtonPenerima.CustomImages.Image");
        ButtonPenerima.CustomImages.ImageAlign = HorizontalAlignment.Center;
        ButtonPenerima.CustomImages.ImageOffset = new Point(0, -1);
        ButtonPenerima.CustomImages.Parent = ButtonPenerima;
        ButtonPenerima.FillColor = Color.White;
        ButtonPenerima.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
        ButtonPenerima.ForeColor = Color.Silver;
        ButtonPenerima.HoverState.FillColor = Color.Gainsboro;
        ButtonPenerima.HoverState.ForeColor = Color.DimGray;
        ButtonPenerima.HoverState.Parent = ButtonPenerima;
        ButtonPenerima.ImageSize = new Size(18, 18);
        ButtonPenerima.Location = new Point(422, 162);
        ButtonPenerima.Name = "ButtonPenerima";
        ButtonPenerima.PressedColor = Color.WhiteSmoke;
        ButtonPenerima.ShadowDecoration.Parent = ButtonPenerima;
        ButtonPenerima.Size = new Size(30, 36);
        ButtonPenerima.TabIndex = 3;
        ButtonPenerima.TabStop = false;
        toolTip1.SetToolTip(ButtonPenerima, "Pilih Dinas/Kelurahan");
        ButtonPenerima.Click += ButtonPenerima_Click;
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
        // DateTimeMulai
        //
        DateTimeMulai.Animated = true;
        DateTimeMulai.BorderColor = Color.FromArgb(213, 218, 223);
        DateTimeMulai.BorderRadius = 5;
        DateTimeMulai.BorderThickness = 1;
        DateTimeMulai.CheckedState.Parent = DateTimeMulai;
        DateTimeMulai.FillColor = Color.FromArgb(229, 243, 255);
        DateTimeMulai.Font = new Font("Segoe UI", 9f);
        DateTimeMulai.Format = DateTimePickerFormat.Long;
        DateTimeMulai.HoverState.Parent = DateTimeMulai;
        DateTimeMulai.Location = new Point(28, 98);
        DateTimeMulai.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
        DateTimeMulai.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
        DateTimeMulai.Name = "DateTimeMulai";
        DateTimeMulai.ShadowDecoration.Parent = DateTimeMulai;
        DateTimeMulai.Size = new Size(209, 36);
        DateTimeMulai.TabIndex = 0;
        DateTimeMulai.Value = new DateTime(2022, 12, 28, 10, 6, 0, 0);
        //
        // DateTimeSelesai
        //
        DateTimeSelesai.Animated = true;
        DateTimeSelesai.BorderColor = Color.FromArgb(213, 218, 223);
        DateTimeSelesai.BorderRadius = 5;
        DateTimeSelesai.BorderThickness = 1;
        DateTimeSelesai.CheckedState.Parent = DateTimeSelesai;
        DateTimeSelesai.FillColor = Color.FromArgb(229, 243, 255);
        DateTimeSelesai.Font = new Font("Segoe UI", 9f);
        DateTimeSelesai.Format = DateTimePickerFormat.Long;
        DateTimeSelesai.HoverState.Parent = DateTimeSelesai;
        DateTimeSelesai.Location = new Point(243, 98);
        DateTimeSelesai.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
        DateTimeSelesai.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
        DateTimeSelesai.Name = "DateTimeSelesai";
        DateTimeSelesai.ShadowDecoration.Parent = DateTimeSelesai;
        DateTimeSelesai.Size = new Size(209, 36);
        DateTimeSelesai.TabIndex = 1;
        DateTimeSelesai.Value = new DateTime(2022, 12, 28, 10, 6, 0, 0);
        //
        // PanelQr
        //
        PanelQr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        PanelQr.BorderColor = Color.FromArgb(213, 218, 223);
        PanelQr.BorderRadius = 5;
        PanelQr.BorderThickness = 1;
        PanelQr.Controls.Add(LabelJabatan);
        PanelQr.Controls.Add(label2);
        PanelQr.Controls.Add(LabelNik);
        PanelQr.Controls.Add(label16);
        PanelQr.FillColor = Color.White;
        PanelQr.Location = new Point(28, 226);
        PanelQr.Name = "PanelQr";
        PanelQr.ShadowDecoration.Parent = PanelQr;
        PanelQr.Size = new Size(424, 119);
        PanelQr.TabIndex = 62;
        PanelQr.TabStop = true;
        //
        // LabelJabatan
        //
        LabelJabatan.AutoSize = true;
        LabelJabatan.BackColor = Color.Transparent;
        LabelJabatan.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        LabelJabatan.ForeColor = Color.Gray;
        LabelJabatan.Location = new Point(20, 82);
        LabelJabatan.Name = "LabelJabatan";
        LabelJabatan.Size = new Size(193, 15);
        LabelJabatan.TabIndex = 89;
        LabelJabatan.Text = "Pilih pegawai untuk menampilkan";
        //
        // label2
        //
        label2.AutoSize = true;
        label2.BackColor = Color.White;
        label2.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label2.Location = new Point(20, 62);
        label2.Name = "label2";
        label2.Size = new Size(47, 15);
        label2.TabIndex = 88;
        label2.Text = "Jabatan";
        //
        // LabelNik
        //
        LabelNik.AutoSize = true;
        LabelNik.BackColor = Color.Transparent;
        LabelNik.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        LabelNik.ForeColor = Color.Gray;
        LabelNik.Location = new Point(20, 40);
        LabelNik.Name = "LabelNik";
        LabelNik.Size = new Size(193, 15);
        LabelNik.TabIndex = 87;
        LabelNik.Text = "Pilih pegawai untuk menampilkan";
        //
        // label16
        //
        label16.AutoSize = true;
        label16.BackColor = Color.White;
        label16.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label16.Location = new Point(20, 20);
        label16.Name = "label16";
        label16.Size = new Size(73, 15);
        label16.TabIndex = 65;
        label16.Text = "NIK Pegawai";
        //
        // TextPegawai
        //
        TextPegawai.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        TextPegawai.Animated = true;
        TextPegawai.BorderRadius = 5;
        TextPegawai.CharacterCasing = CharacterCasing.Upper;
        TextPegawai.Cursor = Cursors.IBeam;
        TextPegawai.DefaultText = "";
        TextPegawai.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        TextPegawai.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        TextPegawai.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        TextPegawai.DisabledState.Parent = TextPegawai;
        TextPegawai.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        TextPegawai.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        TextPegawai.FocusedState.Parent = TextPegawai;
        TextPegawai.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        TextPegawai.ForeColor = Color.FromArgb(68, 88, 112);
        TextPegawai.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        TextPegawai.HoverState.Parent = TextPegawai;
        TextPegawai.Location = new Point(28, 162);
        TextPegawai.Name = "TextPegawai";
        TextPegawai.PasswordChar = '\0';
        TextPegawai.PlaceholderText = "NAMA PEGAWAI";
        TextPegawai.ReadOnly = true;
        TextPegawai.SelectedText = "";
        TextPegawai.ShadowDecoration.Parent = TextPegawai;
        TextPegawai.Size = new Size(388, 36);
        TextPegawai.TabIndex = 2;
        //
        // label3
        //
        label3.AutoSize = true;
        label3.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label3.Location = new Point(240, 80);
        label3.Name = "label3";
        label3.Size = new Size(86, 15);
        label3.TabIndex = 65;
        label3.Text = "Tanggal Selesai";
        //
        // label1
        //
        label1.AutoSize = true;
        label1.BackColor = SystemColors.Control;
        label1.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label1.Location = new Point(26, 208);
        label1.Name = "label1";
        label1.Size = new Size(75, 15);
        label1.TabIndex = 66;
        label1.Text = "Info Pegawai";
        //
        // label4
        //
        label4.AutoSize = true;
        label4.BackColor = SystemColors.Control;
        label4.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label4.Location = new Point(26, 355);
        label4.Name = "label4";
        label4.Size = new Size(67, 15);
        label4.TabIndex = 68;
        label4.Text = "Alasan Cuti";
        //
        // TextAlasan
        //
        TextAlasan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        TextAlasan.Animated = true;
        TextAlasan.BorderRadius = 5;
        TextAlasan.CharacterCasing = CharacterCasing.Upper;
        TextAlasan.Cursor = Cursors.IBeam;
        TextAlasan.DefaultText = "";
        TextAlasan.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        TextAlasan.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        TextAlasan.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        TextAlasan.DisabledState.Parent = TextAlasan;
        TextAlasan.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        TextAlasan.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        TextAlasan.FocusedState.Parent = TextAlasan;
        TextAlasan.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        TextAlasan.ForeColor = Color.FromArgb(68, 88, 112);
        TextAlasan.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        TextAlasan.HoverState.Parent = TextAlasan;
        TextAlasan.Location = new Point(28, 373);
        TextAlasan.MaxLength = 150;
        TextAlasan.Multiline = true;
        TextAlasan.Name = "TextAlasan";
        TextAlasan.PasswordChar = '\0';
        TextAlasan.PlaceholderText = "ALASAN CUTI";
        TextAlasan.SelectedText = "";
        TextAlasan.ShadowDecoration.Parent = TextAlasan;
        TextAlasan.Size = new Size(424, 36);
        TextAlasan.TabIndex = 4;
        //
        // InputCutiPegawai
        //
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = SystemColors.Control;
        ClientSize = new Size(480, 509);
        Controls.Add(TextAlasan);
        Controls.Add(label4);
        Controls.Add(label1);
        Controls.Add(label3);
        Controls.Add(ButtonPenerima);
        Controls.Add(TextPegawai);
        Controls.Add(PanelQr);
        Controls.Add(DateTimeSelesai);
        Controls.Add(DateTimeMulai);
        Controls.Add(LabelDinasKel);
        Controls.Add(ButtonSimpan);
        Controls.Add(label10);
        Controls.Add(PanelWindowTitle);
        Controls.Add(shapeContainer1);
        DoubleBuffered = true;
        Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "InputCutiPegawai";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Input Cuti Pegawai";
        FormClosed += InputCutiPegawai_FormClosed;
        Load += InputCutiPegawai_Load;
        ((ISupportInitialize)PanelWindowTitle).EndInit();
        PanelWindowTitle.ResumeLayout(false);
        PanelWindowTitle.PerformLayout();
        PanelQr.ResumeLayout(false);
        PanelQr.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
