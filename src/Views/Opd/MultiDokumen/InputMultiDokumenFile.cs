/*
 * A modal form that builds the file list for one letter, identified by SuratId, which the caller
 * sets before showing it. The user picks an employee through a picker dialog and a PDF through a
 * file dialog. Each pair is saved through the controller, and every add or delete reloads the
 * grid. The search box filters the controller's BindData. Sending asks for a disposition target
 * and closes the form only when that succeeds. A per-instance temp folder is given to the
 * controller as its WorkFolder and is deleted when the form closes.
 */
#region

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

#endregion

namespace id.go.torlator.mhdoc.Views.Opd.MultiDokumen;

public sealed class InputMultiDokumenFile : Form
{
    private readonly MultiDokumenController _controller = new MultiDokumenController();
    private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
    private readonly NotifHelper _notifHelper = new NotifHelper();

    /// <summary>
    /// Path.GetTempPath ends with a separator, so appending a random name gives a folder path
    /// unique to this form instance.
    /// </summary>
    private readonly string
        _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();

    /// <summary>
    /// file_id of the selected grid record, or null when none is read; it gates both the delete
    /// button and the Delete key.
    /// </summary>
    private int? _idData;

    /// <summary>
    /// Must be set before Load fires, because InitData lists the files for this id.
    /// </summary>
    public int SuratId;
    public bool IsDataSaved;

    private System.ComponentModel.IContainer components;
    private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
    private Label LabelH1;
    private Label LabelH2;
    private Label label10;
    private Guna2Button ButtonKirim;
    private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
    private Guna2TextBox TextPesan;
    private Label label1;
    private Guna2TextBox TextPegawai;
    private Guna2Button ButtonPenerima;
    private Label label2;
    private ToolTip toolTip1;
    private Guna2Button ButtonTautan;
    private Guna2TextBox TextTautan;
    private Guna2BorderlessForm BorderlessForm1;
    private Guna2DragControl DragControl1;
    private Guna2ControlBox ButtonClose;
    private Guna2Button ButtonTambah;
    private Guna2Button ButtonHapus;
    private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
    private Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl DataGGC;
    private Label label3;
    private Guna2TextBox TextCari;
    private Label label4;

    public InputMultiDokumenFile()
    {
        InitializeComponent();
        BackColor = Globals.PrimaryBgColor;
        ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
    }

    /// <summary>
    /// Throws only to send each failure message to a single warning box. It checks Text, but the
    /// pickers set Text and Tag together, so a pass means both Tags are filled.
    /// </summary>
    private bool ValidasiInput()
    {
        try
        {
            if (TextPegawai.Text.Trim().Length == 0)
                throw new Exception("Pilih penerima surat.");

            if (TextTautan.Text.Trim().Length == 0) throw new Exception("Pilih file surat.");
            return true;
        }
        catch (Exception e)
        {
            _notifHelper.MsgBoxWarning(e.Message);
            return false;
        }
    }

    /// <summary>
    /// WorkFolder is assigned first so the listing call has a working folder.
    /// </summary>
    private void InitData()
    {
        _controller.WorkFolder = _tempFolder;
        _controller.GetListFileSurat(SuratId, DataGGC, this);
    }

    private void InputSuratKhususFile_Load(object sender, EventArgs e)
    {
        InitData();
    }

    /// <summary>
    /// Deletes the temp folder recursively; any failure is swallowed so closing never throws.
    /// </summary>
    private void InputSuratKhususFile_FormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            if (Directory.Exists(_tempFolder)) Directory.Delete(_tempFolder, true);
        }
        catch
        {
            // ignored
        }
    }

    /// <summary>
    /// Fields are cleared only after a successful save. Clearing them means the next add fails
    /// validation until a new recipient and file are picked.
    /// </summary>
    private async void ButtonTambah_Click(object sender, EventArgs e)
    {
        if (!ValidasiInput()) return;
        // Tag holds the picker's IdData, parsed as the recipient id; TextTautan.Tag holds the full
        // PDF path.
        if (await _controller.SaveFileSurat(SuratId, int.Parse(TextPegawai.Tag.ToString()),
                TextPesan.Text.Trim(), TextTautan.Tag.ToString(), this) == false)
            return;

        TextPegawai.Text = "";
        TextPegawai.Tag = "";
        TextTautan.Text = "";
        TextTautan.Tag = "";
        TextPesan.Text = "";

        _controller.GetListFileSurat(SuratId, DataGGC, this);
    }

    /// <summary>
    /// Deletes through the REST service; on failure the grid is left as it was.
    /// </summary>
    private async void ButtonHapus_Click(object sender, EventArgs e)
    {
        if (!_idData.HasValue) return;

        var ok = await new RestApi.SuratKhususRest().HapusFile(_idData.Value);

        if (!ok)
        {
            _notifHelper.MsgBoxWarning("Gagal hapus file surat. Silahkan coba kembali.");
            return;
        }


        _controller.GetListFileSurat(SuratId, DataGGC, this);
    }

    private void ButtonPenerima_Click(object sender, EventArgs e)
    {
        // The choice is applied only when the dialog reports IsSelected; cancelling keeps the
        // previous recipient.
        using var f = new Common.PilihData
        {
            JenisData = "SHOW_PEGAWAI",
            CustomSearch = ""
        };
        f.ShowDialog(this);
        if (!f.IsSelected) return;
        TextPegawai.Text = f.TextData;
        TextPegawai.Tag = f.IdData;
    }

    private void ButtonTautan_Click(object sender, EventArgs e)
    {
        using var f = new OpenFileDialog
        {
            Title = "Pilih lampiran",
            Filter = "File PDF|*.pdf"
        };
        // Text shows the path and Tag keeps the same path for saving.
        if (f.ShowDialog() != DialogResult.OK) return;
        TextTautan.Text = f.FileName;
        TextTautan.Tag = f.FileName;
    }

    private void ButtonKirim_Click(object sender, EventArgs e)
    {
        // A hidden grid is treated as an empty file list.
        if (!DataGGC.Visible)
        {
            _notifHelper.MsgBoxWarning("Gagal kirim karena daftar Surat Kenpa masih kosong.");
            return;
        }

        using var f = new Common.PilihDisposisi { Jenis = "SH" };
        f.ShowDialog();
        if (!f.IsSelected) return;
        // The form stays open on failure so the user can retry.
        if (!_controller.SaveKirimSuratKhusus(SuratId, f.IdData, this))
        {
            _notifHelper.MsgBoxWarning("Gagal kirim daftar surat untuk di periksa/sign.");
            return;
        }

        Close();
    }

    private void TextPenerima_KeyDown(object sender, KeyEventArgs e)
    {
        // TextPegawai is read-only, so F3 is the keyboard route to the picker.
        if (e.KeyCode == Keys.F3) ButtonPenerima.PerformClick();
    }


    private void DataGGC_TableControlCurrentCellActivating(object sender, Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlCurrentCellActivatingEventArgs e)
    {
        e.Inner.ColIndex = 0;
    }

    private void DataGGC_SelectedRecordsChanged(object sender, Syncfusion.Grouping.SelectedRecordsChangedEventArgs e)
    {
        // ButtonHapus is enabled only while a file_id was read from the selection.
        _idData = DataGridHelper.GetCellValue<int>(DataGGC, "file_id");
        ButtonHapus.Enabled = _idData != null;
    }

    /// <summary>
    /// The Delete key path removes the row with SQL run on the database helper, while the button
    /// path uses the REST service. Both paths reload the grid afterwards.
    /// </summary>
    private void DataGGC_TableControlCurrentCellKeyDown(object sender, Syncfusion.Windows.Forms.Grid.Grouping.GridTableControlKeyEventArgs e)
    {
        if (!_idData.HasValue) return;
        if (e.Inner.KeyCode != Keys.Delete) return;
        var sql = $"DELETE FROM surat_khusus_files WHERE file_id = {_idData}";
        if (!_dbHelper.ExecuteSqlString(sql))
        {
            _notifHelper.MsgBoxWarning("Gagal hapus surat kenpa. Silahkan coba kembali.");
            return;
        }

        _controller.GetListFileSurat(SuratId, DataGGC, this);
    }

    private void TextCari_TextChanged(object sender, EventArgs e)
    {
        // Quotes are doubled so a name such as O'Neil becomes O''Neil, and the wildcards * and % and
        // the brackets are each put in brackets, so any typed text keeps the filter valid and is
        // matched as it is. Brackets are needed for the spaced column name, and empty text gives
        // '%%', which matches every row.
        _controller.BindData.Filter = "[Nama Pegawai] LIKE '%" + System.Text.RegularExpressions.Regex.Replace(TextCari.Text.Trim().Replace("'", "''"), @"[\[\]*%]", "[$0]") + "%'";
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the controls and wires their events. DataGGC starts hidden and ButtonHapus starts
    /// disabled; selecting a record enables the delete button.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(InputMultiDokumenFile));
        PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        ButtonClose = new Guna2ControlBox();
        LabelH1 = new Label();
        LabelH2 = new Label();
        label10 = new Label();
        ButtonKirim = new Guna2Button();
        shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
        ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
        TextPesan = new Guna2TextBox();
        label1 = new Label();
        TextPegawai = new Guna2TextBox();
        ButtonPenerima = new Guna2Button();
        label2 = new Label();
        toolTip1 = new ToolTip(components);
        ButtonTautan = new Guna2Button();
        TextTautan = new Guna2TextBox();
        BorderlessForm1 = new Guna2BorderlessForm(components);
        DragControl1 = new Guna2DragControl(components);
        ButtonHapus = new Guna2Button();
        ButtonTambah = new Guna2Button();
        gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        DataGGC = new Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl();
        label3 = new Label();
        TextCari = new Guna2TextBox();
        label4 = new Label();
        ((System.ComponentModel.ISupportInitialize)PanelWindowTitle).BeginInit();
        PanelWindowTitle.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gradientPanel1).BeginInit();
        gradientPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DataGGC).BeginInit();
        SuspendLayout();
        // PanelWindowTitle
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
        PanelWindowTitle.Size = new Size(575, 45);
        PanelWindowTitle.TabIndex = 9;
        // ButtonClose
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
        ButtonClose.Location = new Point(526, -1);
        ButtonClose.Name = "ButtonClose";
        ButtonClose.ShadowDecoration.Parent = ButtonClose;
        ButtonClose.Size = new Size(50, 27);
        ButtonClose.TabIndex = 18;
        ButtonClose.TabStop = false;
        // LabelH1
        LabelH1.AutoSize = true;
        LabelH1.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        LabelH1.ForeColor = Color.DimGray;
        LabelH1.Location = new Point(25, 9);
        LabelH1.Name = "LabelH1";
        LabelH1.Size = new Size(146, 20);
        LabelH1.TabIndex = 15;
        LabelH1.Text = "File Multi Dokumen";
        // LabelH2
        LabelH2.AutoSize = true;
        LabelH2.Font = new Font("Segoe UI", 9f, FontStyle.Italic, GraphicsUnit.Point, 0);
        LabelH2.ForeColor = Color.DimGray;
        LabelH2.Location = new Point(26, 30);
        LabelH2.Name = "LabelH2";
        LabelH2.Size = new Size(155, 15);
        LabelH2.TabIndex = 17;
        LabelH2.Text = "Isi file untuk Multi Dokumen";
        // label10
        label10.AutoSize = true;
        label10.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label10.Location = new Point(26, 80);
        label10.Name = "label10";
        label10.Size = new Size(86, 15);
        label10.TabIndex = 11;
        label10.Text = "Nama Pegawai";
        // ButtonKirim
        ButtonKirim.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        ButtonKirim.Animated = true;
        ButtonKirim.BorderRadius = 5;
        ButtonKirim.CheckedState.Parent = ButtonKirim;
        ButtonKirim.Cursor = Cursors.Hand;
        ButtonKirim.CustomImages.Parent = ButtonKirim;
        ButtonKirim.FillColor = Color.DodgerBlue;
        ButtonKirim.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        ButtonKirim.ForeColor = Color.White;
        ButtonKirim.HoverState.Parent = ButtonKirim;
        ButtonKirim.Location = new Point(447, 650);
        ButtonKirim.Name = "ButtonKirim";
        ButtonKirim.ShadowDecoration.Parent = ButtonKirim;
        ButtonKirim.Size = new Size(100, 38);
        ButtonKirim.TabIndex = 8;
        ButtonKirim.Text = "KIRIM";
        ButtonKirim.Click += ButtonKirim_Click;
        // shapeContainer1
        shapeContainer1.Location = new Point(0, 0);
        shapeContainer1.Margin = new Padding(0);
        shapeContainer1.Name = "shapeContainer1";
        shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { ShapeButtonBar });
        shapeContainer1.Size = new Size(575, 700);
        shapeContainer1.TabIndex = 56;
        shapeContainer1.TabStop = false;
        // ShapeButtonBar
        ShapeButtonBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        ShapeButtonBar.BackColor = Color.White;
        ShapeButtonBar.BorderColor = Color.White;
        ShapeButtonBar.Enabled = false;
        ShapeButtonBar.FillColor = Color.White;
        ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
        ShapeButtonBar.Location = new Point(-8, 637);
        ShapeButtonBar.Name = "ShapeButtonBar";
        ShapeButtonBar.Size = new Size(586, 66);
        // TextPesan
        TextPesan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        TextPesan.Animated = true;
        TextPesan.BorderRadius = 5;
        TextPesan.CharacterCasing = CharacterCasing.Upper;
        TextPesan.Cursor = Cursors.IBeam;
        TextPesan.DefaultText = "";
        TextPesan.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        TextPesan.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        TextPesan.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        TextPesan.DisabledState.Parent = TextPesan;
        TextPesan.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        TextPesan.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        TextPesan.FocusedState.Parent = TextPesan;
        TextPesan.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        TextPesan.ForeColor = Color.FromArgb(68, 88, 112);
        TextPesan.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        TextPesan.HoverState.Parent = TextPesan;
        TextPesan.Location = new Point(28, 226);
        TextPesan.MaxLength = 150;
        TextPesan.Name = "TextPesan";
        TextPesan.PasswordChar = '\0';
        TextPesan.PlaceholderText = "KETERANGAN";
        TextPesan.SelectedText = "";
        TextPesan.ShadowDecoration.Parent = TextPesan;
        TextPesan.Size = new Size(519, 36);
        TextPesan.TabIndex = 4;
        // label1
        label1.AutoSize = true;
        label1.BackColor = SystemColors.Control;
        label1.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label1.Location = new Point(26, 208);
        label1.Name = "label1";
        label1.Size = new Size(67, 15);
        label1.TabIndex = 60;
        label1.Text = "Keterangan";
        // TextPegawai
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
        TextPegawai.Location = new Point(28, 98);
        TextPegawai.Name = "TextPegawai";
        TextPegawai.PasswordChar = '\0';
        TextPegawai.PlaceholderText = "NAMA PEGAWAI";
        TextPegawai.ReadOnly = true;
        TextPegawai.SelectedText = "";
        TextPegawai.ShadowDecoration.Parent = TextPegawai;
        TextPegawai.Size = new Size(483, 36);
        TextPegawai.TabIndex = 0;
        TextPegawai.KeyDown += TextPenerima_KeyDown;
        // ButtonPenerima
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
        ButtonPenerima.Location = new Point(517, 98);
        ButtonPenerima.Name = "ButtonPenerima";
        ButtonPenerima.PressedColor = Color.WhiteSmoke;
        ButtonPenerima.ShadowDecoration.Parent = ButtonPenerima;
        ButtonPenerima.Size = new Size(30, 36);
        ButtonPenerima.TabIndex = 1;
        ButtonPenerima.TabStop = false;
        toolTip1.SetToolTip(ButtonPenerima, "Pilih Dinas/Kelurahan");
        ButtonPenerima.Click += ButtonPenerima_Click;
        // label2
        label2.AutoSize = true;
        label2.BackColor = SystemColors.Control;
        label2.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label2.Location = new Point(26, 144);
        label2.Name = "label2";
        label2.Size = new Size(55, 15);
        label2.TabIndex = 64;
        label2.Text = "File Surat";
        // ButtonTautan
        ButtonTautan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ButtonTautan.Animated = true;
        ButtonTautan.BackColor = Color.Transparent;
        ButtonTautan.BorderColor = Color.FromArgb(213, 218, 223);
        ButtonTautan.BorderRadius = 5;
        ButtonTautan.BorderThickness = 1;
        ButtonTautan.CheckedState.Parent = ButtonTautan;
        ButtonTautan.Cursor = Cursors.Hand;
        ButtonTautan.CustomImages.Image = (Image)resources.GetObject("ButtonTautan.CustomImages.Image");
        ButtonTautan.CustomImages.ImageAlign = HorizontalAlignment.Center;
        ButtonTautan.CustomImages.ImageOffset = new Point(0, -1);
        ButtonTautan.CustomImages.Parent = ButtonTautan;
        ButtonTautan.FillColor = Color.White;
        ButtonTautan.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
        ButtonTautan.ForeColor = Color.Silver;
        ButtonTautan.HoverState.FillColor = Color.Gainsboro;
        ButtonTautan.HoverState.ForeColor = Color.DimGray;
        ButtonTautan.HoverState.Parent = ButtonTautan;
        ButtonTautan.ImageSize = new Size(18, 18);
        ButtonTautan.Location = new Point(517, 162);
        ButtonTautan.Name = "ButtonTautan";
        ButtonTautan.PressedColor = Color.WhiteSmoke;
        ButtonTautan.ShadowDecoration.Parent = ButtonTautan;
        ButtonTautan.Size = new Size(30, 36);
        ButtonTautan.TabIndex = 3;
        ButtonTautan.TabStop = false;
        ButtonTautan.Click += ButtonTautan_Click;
        // TextTautan
        TextTautan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        TextTautan.Animated = true;
        TextTautan.BorderRadius = 5;
        TextTautan.Cursor = Cursors.IBeam;
        TextTautan.DefaultText = "";
        TextTautan.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        TextTautan.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        TextTautan.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        TextTautan.DisabledState.Parent = TextTautan;
        TextTautan.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        TextTautan.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        TextTautan.FocusedState.Parent = TextTautan;
        TextTautan.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        TextTautan.ForeColor = Color.FromArgb(68, 88, 112);
        TextTautan.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        TextTautan.HoverState.Parent = TextTautan;
        TextTautan.Location = new Point(28, 162);
        TextTautan.Name = "TextTautan";
        TextTautan.PasswordChar = '\0';
        TextTautan.PlaceholderText = "FILE SURAT";
        TextTautan.ReadOnly = true;
        TextTautan.SelectedText = "";
        TextTautan.ShadowDecoration.Parent = TextTautan;
        TextTautan.Size = new Size(483, 36);
        TextTautan.TabIndex = 2;
        // BorderlessForm1
        BorderlessForm1.BorderRadius = 7;
        BorderlessForm1.ContainerControl = this;
        BorderlessForm1.DragForm = false;
        BorderlessForm1.ResizeForm = false;
        BorderlessForm1.ShadowColor = Color.DimGray;
        // DragControl1
        DragControl1.ContainerControl = this;
        DragControl1.TargetControl = PanelWindowTitle;
        // ButtonHapus
        ButtonHapus.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ButtonHapus.Animated = true;
        ButtonHapus.BackColor = Color.Transparent;
        ButtonHapus.BorderColor = Color.OrangeRed;
        ButtonHapus.BorderRadius = 5;
        ButtonHapus.BorderThickness = 1;
        ButtonHapus.CheckedState.Parent = ButtonHapus;
        ButtonHapus.Cursor = Cursors.Hand;
        ButtonHapus.CustomImages.Image = (Image)resources.GetObject("ButtonHapus.CustomImages.Image");
        ButtonHapus.CustomImages.ImageAlign = HorizontalAlignment.Center;
        ButtonHapus.CustomImages.ImageOffset = new Point(0, -1);
        ButtonHapus.CustomImages.Parent = ButtonHapus;
        ButtonHapus.Enabled = false;
        ButtonHapus.FillColor = Color.OrangeRed;
        ButtonHapus.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
        ButtonHapus.ForeColor = Color.Silver;
        ButtonHapus.HoverState.FillColor = Color.Gainsboro;
        ButtonHapus.HoverState.ForeColor = Color.DimGray;
        ButtonHapus.HoverState.Parent = ButtonHapus;
        ButtonHapus.ImageSize = new Size(18, 18);
        ButtonHapus.Location = new Point(510, 290);
        ButtonHapus.Name = "ButtonHapus";
        ButtonHapus.PressedColor = Color.Red;
        ButtonHapus.ShadowDecoration.Parent = ButtonHapus;
        ButtonHapus.Size = new Size(36, 34);
        ButtonHapus.TabIndex = 7;
        ButtonHapus.TabStop = false;
        ButtonHapus.Click += ButtonHapus_Click;
        // ButtonTambah
        ButtonTambah.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ButtonTambah.Animated = true;
        ButtonTambah.BackColor = Color.Transparent;
        ButtonTambah.BorderColor = Color.SeaGreen;
        ButtonTambah.BorderRadius = 5;
        ButtonTambah.BorderThickness = 1;
        ButtonTambah.CheckedState.Parent = ButtonTambah;
        ButtonTambah.Cursor = Cursors.Hand;
        ButtonTambah.CustomImages.Image = (Image)resources.GetObject("ButtonTambah.CustomImages.Image");
        ButtonTambah.CustomImages.ImageAlign = HorizontalAlignment.Center;
        ButtonTambah.CustomImages.ImageOffset = new Point(0, -1);
        ButtonTambah.CustomImages.Parent = ButtonTambah;
        ButtonTambah.FillColor = Color.SeaGreen;
        ButtonTambah.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
        ButtonTambah.ForeColor = Color.Silver;
        ButtonTambah.HoverState.FillColor = Color.Gainsboro;
        ButtonTambah.HoverState.ForeColor = Color.DimGray;
        ButtonTambah.HoverState.Parent = ButtonTambah;
        ButtonTambah.ImageSize = new Size(18, 18);
        ButtonTambah.Location = new Point(468, 290);
        ButtonTambah.Name = "ButtonTambah";
        ButtonTambah.PressedColor = Color.Green;
        ButtonTambah.ShadowDecoration.Parent = ButtonTambah;
        ButtonTambah.Size = new Size(36, 34);
        ButtonTambah.TabIndex = 6;
        ButtonTambah.TabStop = false;
        ButtonTambah.Click += ButtonTambah_Click;
        // gradientPanel1
        gradientPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        gradientPanel1.BackColor = Color.White;
        gradientPanel1.BorderColor = Color.FromArgb(213, 218, 223);
        gradientPanel1.BorderStyle = BorderStyle.FixedSingle;
        gradientPanel1.Controls.Add(DataGGC);
        gradientPanel1.Controls.Add(label3);
        gradientPanel1.Location = new Point(28, 330);
        gradientPanel1.Name = "gradientPanel1";
        gradientPanel1.Size = new Size(519, 270);
        gradientPanel1.TabIndex = 67;
        // DataGGC
        DataGGC.AlphaBlendSelectionColor = Color.FromArgb(130, 240, 240, 240);
        DataGGC.Appearance.ColumnHeaderCell.Interior = new Syncfusion.Drawing.BrushInfo(SystemColors.Control);
        DataGGC.BackColor = SystemColors.Window;
        DataGGC.BorderStyle = BorderStyle.None;
        DataGGC.ColorStyles = Syncfusion.Windows.Forms.ColorStyles.Office2016White;
        DataGGC.Dock = DockStyle.Fill;
        DataGGC.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        DataGGC.GridOfficeScrollBars = Syncfusion.Windows.Forms.OfficeScrollBars.Office2016;
        DataGGC.GridVisualStyles = Syncfusion.Windows.Forms.GridVisualStyles.Office2016White;
        DataGGC.Location = new Point(0, 0);
        DataGGC.Name = "DataGGC";
        DataGGC.Office2016ScrollBarsColorScheme = Syncfusion.Windows.Forms.ScrollBarOffice2016ColorScheme.White;
        DataGGC.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
        DataGGC.Size = new Size(517, 268);
        DataGGC.TabIndex = 0;
        DataGGC.TableDescriptor.AllowNew = false;
        DataGGC.TableDescriptor.TableOptions.CaptionRowHeight = 32;
        DataGGC.TableDescriptor.TableOptions.ColumnHeaderRowHeight = 28;
        DataGGC.TableDescriptor.TableOptions.RecordRowHeight = 28;
        DataGGC.TableOptions.SelectionBackColor = Color.FromArgb(240, 240, 240);
        DataGGC.TableOptions.SelectionTextColor = Color.DimGray;
        DataGGC.TabStop = false;
        DataGGC.TopLevelGroupOptions.ShowColumnHeaders = true;
        DataGGC.UseRightToLeftCompatibleTextBox = true;
        DataGGC.VersionInfo = "17.3460.0.26";
        DataGGC.Visible = false;
        DataGGC.TableControlCurrentCellKeyDown += DataGGC_TableControlCurrentCellKeyDown;
        DataGGC.TableControlCurrentCellActivating += DataGGC_TableControlCurrentCellActivating;
        DataGGC.SelectedRecordsChanged += DataGGC_SelectedRecordsChanged;
        // label3
        label3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        label3.BackColor = Color.Transparent;
        label3.Font = new Font("Segoe UI", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        label3.ForeColor = Color.Silver;
        label3.Location = new Point(3, 114);
        label3.Name = "label3";
        label3.Size = new Size(511, 41);
        label3.TabIndex = 24;
        label3.Text = "Tidak ada data";
        label3.TextAlign = ContentAlignment.MiddleCenter;
        // TextCari
        TextCari.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        TextCari.Animated = true;
        TextCari.BackColor = Color.Transparent;
        TextCari.BorderColor = Color.Silver;
        TextCari.BorderRadius = 5;
        TextCari.Cursor = Cursors.IBeam;
        TextCari.DefaultText = "";
        TextCari.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        TextCari.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        TextCari.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        TextCari.DisabledState.Parent = TextCari;
        TextCari.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        TextCari.FocusedState.BorderColor = Color.Orange;
        TextCari.FocusedState.Parent = TextCari;
        TextCari.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        TextCari.ForeColor = Color.FromArgb(64, 64, 64);
        TextCari.HoverState.BorderColor = Color.FromArgb(255, 192, 192);
        TextCari.HoverState.Parent = TextCari;
        TextCari.IconLeftSize = new Size(25, 25);
        TextCari.IconRight = (Image)resources.GetObject("TextCari.IconRight");
        TextCari.IconRightOffset = new Point(5, 0);
        TextCari.IconRightSize = new Size(25, 25);
        TextCari.Location = new Point(28, 290);
        TextCari.Name = "TextCari";
        TextCari.PasswordChar = '\0';
        TextCari.PlaceholderText = "CARI DATA";
        TextCari.SelectedText = "";
        TextCari.ShadowDecoration.Parent = TextCari;
        TextCari.Size = new Size(434, 34);
        TextCari.TabIndex = 5;
        TextCari.TabStop = false;
        TextCari.TextOffset = new Point(7, 0);
        TextCari.TextChanged += TextCari_TextChanged;
        // label4
        label4.AutoSize = true;
        label4.BackColor = SystemColors.Control;
        label4.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label4.Location = new Point(26, 272);
        label4.Name = "label4";
        label4.Size = new Size(69, 15);
        label4.TabIndex = 69;
        label4.Text = "Daftar Surat";
        // InputMultiDokumenFile
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = SystemColors.Control;
        ClientSize = new Size(575, 700);
        Controls.Add(label4);
        Controls.Add(TextCari);
        Controls.Add(gradientPanel1);
        Controls.Add(ButtonTambah);
        Controls.Add(ButtonHapus);
        Controls.Add(ButtonTautan);
        Controls.Add(TextTautan);
        Controls.Add(label2);
        Controls.Add(ButtonPenerima);
        Controls.Add(TextPegawai);
        Controls.Add(label1);
        Controls.Add(ButtonKirim);
        Controls.Add(label10);
        Controls.Add(PanelWindowTitle);
        Controls.Add(TextPesan);
        Controls.Add(shapeContainer1);
        DoubleBuffered = true;
        Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "InputSuratKhususFile";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Input File Dokumen";
        FormClosed += InputSuratKhususFile_FormClosed;
        Load += InputSuratKhususFile_Load;
        ((System.ComponentModel.ISupportInitialize)PanelWindowTitle).EndInit();
        PanelWindowTitle.ResumeLayout(false);
        PanelWindowTitle.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)gradientPanel1).EndInit();
        gradientPanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)DataGGC).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
