/*
 * Lets a user pick an employee and set a sign format for them: a sign flag, a visibility flag, a
 * tag of up to three characters, and a width and height. The caller sets IdData and IsEdit before
 * showing the form. On Load, edit mode fetches the stored record through TemplateController and
 * copies it into the controls. Save validates, passes the values to the same controller with
 * !IsEdit as the first argument, and stores the outcome in IsDataSaved for the caller to read
 * after the dialog closes.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Common;
using System.Drawing;

// ===============================================
// * Namespace
// ===============================================
namespace id.go.torlator.mhdoc.Views.Admin
{
    public sealed class FormatSignByPegawai : Form
    {
        // ===============================================
        // * Inisialisasi Variabel/Object
        // ===============================================
        private readonly TemplateController _controller = new TemplateController();
        /// <summary>
        /// Record id used by the controller to load and save; it stays 0 for a new record.
        /// </summary>
        public int IdData = 0;
        public bool IsEdit = false;
        /// <summary>
        /// Only ButtonSimpan_Click sets this, so it stays false if the form closes without a
        /// successful save.
        /// </summary>
        public bool IsDataSaved = false;
        private readonly NotifHelper _notifHelper = new NotifHelper();
        // ===============================================
        // * Constructor
        // ===============================================
        public FormatSignByPegawai()
        {
            InitializeComponent();
            // Runs after InitializeComponent so these shared colors replace the designer values.
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private bool ValidasiInput()
        {
            try
            {
                if (TextPegawai.Text.Length == 0)
                {
                    // The catch just below turns this message into a warning box and a false
                    // result.
                    throw new Exception("Pilih nama pegawai.");
                }

                return true;
            }
            catch (Exception e)
            {
                _notifHelper.MsgBoxWarning(e.Message, "");
                return false;
            }
        }

        /// <summary>
        /// Because this is async void, the record arrives after the form is shown, and the form
        /// closes itself if the controller reports failure. Only the sign settings are copied, so
        /// the employee box stays empty and a save still needs a pick.
        /// </summary>
        private async void LoadDataForEdit()
        {
            if (!await _controller.EditTemplateSign(IdData, this))
            {
                Close();
                return;
            }

            // The flags come back as strings, and only "1" checks a box.
            CheckBoxVisible.Checked = _controller.SignVisible == "1"; 
            CheckBoxSign.Checked = _controller.SignFlg == "1";
            TextSignTag.Text = _controller.SignTag;
            UpDownSignW.Value = _controller.SignW;
            UpDownSignH.Value = _controller.SignH;
        }

        private void InitData()
        {
            if (IsEdit)
            {
                LoadDataForEdit();
            }
        }
        
        private void FormatSignByPegawai_Load(object sender, EventArgs e)
        {
            InitData();
        }

        private void FormatSignByPegawai_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void ButtonPilih_Click(object sender, EventArgs e)
        {
            using (var pegawaiDipilih = new PilihPegawai())
            {
                pegawaiDipilih.ShowDialog(this);
                // TextPegawai is read-only, so this dialog is the only way to fill it, and its Tag
                // holds the id that the save parses.
                if (!pegawaiDipilih.IsSelected) return;
                TextPegawai.Text = pegawaiDipilih.TextData;
                TextPegawai.Tag = pegawaiDipilih.IdData;
                LabelNik.Text = pegawaiDipilih.TextNik;
                LabelJabatan.Text = pegawaiDipilih.TextJabatan;
            }
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (!ValidasiInput()) return;
            // int.Parse reads the id that ButtonPilih_Click stored in Tag. The decimal up-down
            // values are truncated to int, which the 5000 maximum fits.
            bool isSaved = await _controller.SimpanDataTemplateSign(!IsEdit, IdData, int.Parse(TextPegawai.Tag.ToString()), CheckBoxSign.Checked, CheckBoxVisible.Checked, TextSignTag.Text.Trim(), (int) UpDownSignW.Value, (int) UpDownSignH.Value, this);
            IsDataSaved = isSaved;
            
            // On failure the form stays open so the user can retry.
            if (isSaved) Close();
        }

        private void ButtonInfoSign_Click(object sender, EventArgs e)
        {
            // Reuses the shared info dialog with JenisInfo set to "SIGN".
            using (var f = new id.go.torlator.mhdoc.Views.Common.InfoSignQr
            {
                JenisInfo = "SIGN"
            })
            {
                f.ShowDialog(this);
            }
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
        /// The tag box defaults to "#1", is uppercased and takes at most 3 characters. Width and
        /// height run from 0 to 5000 and start at 550 and 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormatSignByPegawai));
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.LabelH1 = new Label();
            this.LabelH2 = new Label();
            this.label10 = new Label();
            this.ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.toolTip1 = new ToolTip(this.components);
            this.ButtonPilih = new Guna.UI2.WinForms.Guna2Button();
            this.PanelQr = new Guna.UI2.WinForms.Guna2Panel();
            this.TextSignTag = new Guna.UI2.WinForms.Guna2TextBox();
            this.CheckBoxVisible = new Guna.UI2.WinForms.Guna2CheckBox();
            this.label1 = new Label();
            this.ButtonInfoSign = new Guna.UI2.WinForms.Guna2Button();
            this.UpDownSignH = new Guna.UI2.WinForms.Guna2NumericUpDown();
            this.UpDownSignW = new Guna.UI2.WinForms.Guna2NumericUpDown();
            this.label13 = new Label();
            this.label15 = new Label();
            this.BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            this.TextPegawai = new Guna.UI2.WinForms.Guna2TextBox();
            this.label2 = new Label();
            this.guna2Panel1 = new Guna.UI2.WinForms.Guna2Panel();
            this.LabelJabatan = new Label();
            this.label8 = new Label();
            this.label5 = new Label();
            this.LabelNik = new Label();
            this.CheckBoxSign = new Guna.UI2.WinForms.Guna2CheckBox();
            this.label6 = new Label();
            this.LabelKet = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).BeginInit();
            this.PanelWindowTitle.SuspendLayout();
            this.PanelQr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSignH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSignW)).BeginInit();
            this.guna2Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelWindowTitle
            // 
            this.PanelWindowTitle.BackColor = Color.Transparent;
            this.PanelWindowTitle.Border3DStyle = Border3DStyle.Flat;
            this.PanelWindowTitle.BorderColor = Color.Silver;
            this.PanelWindowTitle.BorderSides = Border3DSide.Bottom;
            this.PanelWindowTitle.BorderStyle = BorderStyle.None;
            this.PanelWindowTitle.Controls.Add(this.ButtonClose);
            this.PanelWindowTitle.Controls.Add(this.LabelH1);
            this.PanelWindowTitle.Controls.Add(this.LabelH2);
            this.PanelWindowTitle.Dock = DockStyle.Top;
            this.PanelWindowTitle.Location = new Point(0, 0);
            this.PanelWindowTitle.Name = "PanelWindowTitle";
            this.PanelWindowTitle.Size = new Size(480, 45);
            this.PanelWindowTitle.TabIndex = 9;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ButtonClose.Animated = true;
            this.ButtonClose.BackColor = Color.Transparent;
            this.ButtonClose.BorderRadius = 7;
            this.ButtonClose.Cursor = Cursors.Hand;
            this.ButtonClose.CustomizableEdges.BottomRight = false;
            this.ButtonClose.CustomizableEdges.TopLeft = false;
            this.ButtonClose.FillColor = Color.FromArgb(197, 39, 38);
            this.ButtonClose.HoverState.Parent = this.ButtonClose;
            this.ButtonClose.IconColor = Color.White;
            this.ButtonClose.Location = new Point(431, -1);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.ShadowDecoration.Parent = this.ButtonClose;
            this.ButtonClose.Size = new Size(50, 27);
            this.ButtonClose.TabIndex = 18;
            this.ButtonClose.TabStop = false;
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelH1.ForeColor = Color.DimGray;
            this.LabelH1.Location = new Point(25, 9);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Size = new Size(94, 20);
            this.LabelH1.TabIndex = 15;
            this.LabelH1.Text = "Format Sign";
            // 
            // LabelH2
            // 
            this.LabelH2.AutoSize = true;
            this.LabelH2.Font = new Font("Segoe UI", 9F, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.LabelH2.ForeColor = Color.DimGray;
            this.LabelH2.Location = new Point(26, 30);
            this.LabelH2.Name = "LabelH2";
            this.LabelH2.Size = new Size(178, 15);
            this.LabelH2.TabIndex = 17;
            this.LabelH2.Text = "Isi data format sign per Pegawai";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(26, 80);
            this.label10.Name = "label10";
            this.label10.Size = new Size(86, 15);
            this.label10.TabIndex = 11;
            this.label10.Text = "Nama Pegawai";
            // 
            // ButtonSimpan
            // 
            this.ButtonSimpan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonSimpan.Animated = true;
            this.ButtonSimpan.BorderRadius = 5;
            this.ButtonSimpan.CheckedState.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Cursor = Cursors.Hand;
            this.ButtonSimpan.CustomImages.Parent = this.ButtonSimpan;
            this.ButtonSimpan.FillColor = Color.DodgerBlue;
            this.ButtonSimpan.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ButtonSimpan.ForeColor = Color.White;
            this.ButtonSimpan.HoverState.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Location = new Point(352, 484);
            this.ButtonSimpan.Name = "ButtonSimpan";
            this.ButtonSimpan.ShadowDecoration.Parent = this.ButtonSimpan;
            this.ButtonSimpan.Size = new Size(100, 38);
            this.ButtonSimpan.TabIndex = 3;
            this.ButtonSimpan.Text = "SIMPAN";
            this.ButtonSimpan.Click += new EventHandler(this.ButtonSimpan_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new Point(0, 0);
            this.shapeContainer1.Margin = new Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.ShapeButtonBar});
            this.shapeContainer1.Size = new Size(480, 534);
            this.shapeContainer1.TabIndex = 56;
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ShapeButtonBar.BackColor = Color.White;
            this.ShapeButtonBar.BorderColor = Color.White;
            this.ShapeButtonBar.Enabled = false;
            this.ShapeButtonBar.FillColor = Color.White;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new Point(-8, 471);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new Size(491, 66);
            // 
            // ButtonPilih
            // 
            this.ButtonPilih.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ButtonPilih.Animated = true;
            this.ButtonPilih.BackColor = Color.Transparent;
            this.ButtonPilih.BorderColor = Color.FromArgb(213, 218, 223);
            this.ButtonPilih.BorderRadius = 5;
            this.ButtonPilih.BorderThickness = 1;
            this.ButtonPilih.CheckedState.Parent = this.ButtonPilih;
            this.ButtonPilih.Cursor = Cursors.Hand;
            this.ButtonPilih.CustomImages.Image = (Image)resources.GetObject("ButtonPilih.CustomImages.Image");
            this.ButtonPilih.CustomImages.ImageAlign = HorizontalAlignment.Center;
            this.ButtonPilih.CustomImages.ImageOffset = new Point(0, -1);
            this.ButtonPilih.CustomImages.Parent = this.ButtonPilih;
            this.ButtonPilih.FillColor = Color.White;
            this.ButtonPilih.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            this.ButtonPilih.ForeColor = Color.Silver;
            this.ButtonPilih.HoverState.FillColor = Color.Gainsboro;
            this.ButtonPilih.HoverState.ForeColor = Color.DimGray;
            this.ButtonPilih.HoverState.Parent = this.ButtonPilih;
            this.ButtonPilih.ImageSize = new Size(18, 18);
            this.ButtonPilih.Location = new Point(422, 98);
            this.ButtonPilih.Name = "ButtonPilih";
            this.ButtonPilih.PressedColor = Color.WhiteSmoke;
            this.ButtonPilih.ShadowDecoration.Parent = this.ButtonPilih;
            this.ButtonPilih.Size = new Size(30, 36);
            this.ButtonPilih.TabIndex = 1;
            this.ButtonPilih.TabStop = false;
            this.toolTip1.SetToolTip(this.ButtonPilih, "Pilih Pegawai");
            this.ButtonPilih.Click += new EventHandler(this.ButtonPilih_Click);
            // 
            // PanelQr
            // 
            this.PanelQr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.PanelQr.BorderColor = Color.FromArgb(213, 218, 223);
            this.PanelQr.BorderRadius = 5;
            this.PanelQr.BorderThickness = 1;
            this.PanelQr.Controls.Add(this.TextSignTag);
            this.PanelQr.Controls.Add(this.CheckBoxVisible);
            this.PanelQr.Controls.Add(this.label1);
            this.PanelQr.Controls.Add(this.ButtonInfoSign);
            this.PanelQr.Controls.Add(this.UpDownSignH);
            this.PanelQr.Controls.Add(this.UpDownSignW);
            this.PanelQr.Controls.Add(this.label13);
            this.PanelQr.Controls.Add(this.label15);
            this.PanelQr.FillColor = Color.White;
            this.PanelQr.Location = new Point(28, 316);
            this.PanelQr.Name = "PanelQr";
            this.PanelQr.ShadowDecoration.Parent = this.PanelQr;
            this.PanelQr.Size = new Size(424, 118);
            this.PanelQr.TabIndex = 2;
            this.PanelQr.TabStop = true;
            // 
            // TextSignTag
            // 
            this.TextSignTag.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextSignTag.Animated = true;
            this.TextSignTag.BorderRadius = 5;
            this.TextSignTag.CharacterCasing = CharacterCasing.Upper;
            this.TextSignTag.Cursor = Cursors.IBeam;
            this.TextSignTag.DefaultText = "#1";
            this.TextSignTag.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.TextSignTag.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.TextSignTag.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.TextSignTag.DisabledState.Parent = this.TextSignTag;
            this.TextSignTag.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.TextSignTag.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TextSignTag.FocusedState.Parent = this.TextSignTag;
            this.TextSignTag.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextSignTag.ForeColor = Color.FromArgb(68, 88, 112);
            this.TextSignTag.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TextSignTag.HoverState.Parent = this.TextSignTag;
            this.TextSignTag.Location = new Point(23, 38);
            this.TextSignTag.MaxLength = 3;
            this.TextSignTag.Name = "TextSignTag";
            this.TextSignTag.PasswordChar = '\0';
            this.TextSignTag.PlaceholderText = "TAG";
            this.TextSignTag.SelectedText = "";
            this.TextSignTag.SelectionStart = 2;
            this.TextSignTag.ShadowDecoration.Parent = this.TextSignTag;
            this.TextSignTag.Size = new Size(65, 30);
            this.TextSignTag.TabIndex = 0;
            // 
            // CheckBoxVisible
            // 
            this.CheckBoxVisible.Animated = true;
            this.CheckBoxVisible.AutoSize = true;
            this.CheckBoxVisible.BackColor = Color.White;
            this.CheckBoxVisible.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.CheckBoxVisible.CheckedState.BorderRadius = 2;
            this.CheckBoxVisible.CheckedState.BorderThickness = 1;
            this.CheckBoxVisible.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.CheckBoxVisible.Location = new Point(23, 84);
            this.CheckBoxVisible.Name = "CheckBoxVisible";
            this.CheckBoxVisible.Size = new Size(78, 17);
            this.CheckBoxVisible.TabIndex = 4;
            this.CheckBoxVisible.Text = "Tampilkan";
            this.CheckBoxVisible.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            this.CheckBoxVisible.UncheckedState.BorderRadius = 0;
            this.CheckBoxVisible.UncheckedState.BorderThickness = 0;
            this.CheckBoxVisible.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            this.CheckBoxVisible.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(182, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(43, 15);
            this.label1.TabIndex = 78;
            this.label1.Text = "Height";
            // 
            // ButtonInfoSign
            // 
            this.ButtonInfoSign.Animated = true;
            this.ButtonInfoSign.BackColor = Color.Transparent;
            this.ButtonInfoSign.BorderColor = Color.Silver;
            this.ButtonInfoSign.BorderRadius = 5;
            this.ButtonInfoSign.BorderThickness = 1;
            this.ButtonInfoSign.CheckedState.Parent = this.ButtonInfoSign;
            this.ButtonInfoSign.Cursor = Cursors.Hand;
            this.ButtonInfoSign.CustomImages.ImageAlign = HorizontalAlignment.Center;
            this.ButtonInfoSign.CustomImages.ImageOffset = new Point(0, -3);
            this.ButtonInfoSign.CustomImages.ImageSize = new Size(24, 24);
            this.ButtonInfoSign.CustomImages.Parent = this.ButtonInfoSign;
            this.ButtonInfoSign.FillColor = Color.White;
            this.ButtonInfoSign.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            this.ButtonInfoSign.ForeColor = Color.Silver;
            this.ButtonInfoSign.HoverState.FillColor = Color.Gainsboro;
            this.ButtonInfoSign.HoverState.ForeColor = Color.DimGray;
            this.ButtonInfoSign.HoverState.Parent = this.ButtonInfoSign;
            this.ButtonInfoSign.ImageSize = new Size(18, 18);
            this.ButtonInfoSign.Location = new Point(266, 38);
            this.ButtonInfoSign.Name = "ButtonInfoSign";
            this.ButtonInfoSign.PressedColor = Color.WhiteSmoke;
            this.ButtonInfoSign.ShadowDecoration.Parent = this.ButtonInfoSign;
            this.ButtonInfoSign.Size = new Size(65, 30);
            this.ButtonInfoSign.TabIndex = 3;
            this.ButtonInfoSign.TabStop = false;
            this.ButtonInfoSign.Text = "INFO";
            this.ButtonInfoSign.TextOffset = new Point(0, -1);
            this.ButtonInfoSign.Click += new EventHandler(this.ButtonInfoSign_Click);
            // 
            // UpDownSignH
            // 
            this.UpDownSignH.BackColor = Color.Transparent;
            this.UpDownSignH.BorderRadius = 5;
            this.UpDownSignH.Cursor = Cursors.IBeam;
            this.UpDownSignH.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.UpDownSignH.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.UpDownSignH.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.UpDownSignH.DisabledState.Parent = this.UpDownSignH;
            this.UpDownSignH.DisabledState.UpDownButtonFillColor = Color.FromArgb(177, 177, 177);
            this.UpDownSignH.DisabledState.UpDownButtonForeColor = Color.FromArgb(203, 203, 203);
            this.UpDownSignH.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.UpDownSignH.FocusedState.Parent = this.UpDownSignH;
            this.UpDownSignH.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.UpDownSignH.ForeColor = Color.FromArgb(126, 137, 149);
            this.UpDownSignH.Location = new Point(185, 38);
            this.UpDownSignH.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.UpDownSignH.Name = "UpDownSignH";
            this.UpDownSignH.ShadowDecoration.Parent = this.UpDownSignH;
            this.UpDownSignH.Size = new Size(65, 30);
            this.UpDownSignH.TabIndex = 2;
            this.UpDownSignH.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // UpDownSignW
            // 
            this.UpDownSignW.BackColor = Color.Transparent;
            this.UpDownSignW.BorderRadius = 5;
            this.UpDownSignW.Cursor = Cursors.IBeam;
            this.UpDownSignW.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.UpDownSignW.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.UpDownSignW.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.UpDownSignW.DisabledState.Parent = this.UpDownSignW;
            this.UpDownSignW.DisabledState.UpDownButtonFillColor = Color.FromArgb(177, 177, 177);
            this.UpDownSignW.DisabledState.UpDownButtonForeColor = Color.FromArgb(203, 203, 203);
            this.UpDownSignW.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.UpDownSignW.FocusedState.Parent = this.UpDownSignW;
            this.UpDownSignW.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.UpDownSignW.ForeColor = Color.FromArgb(126, 137, 149);
            this.UpDownSignW.Location = new Point(104, 38);
            this.UpDownSignW.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.UpDownSignW.Name = "UpDownSignW";
            this.UpDownSignW.ShadowDecoration.Parent = this.UpDownSignW;
            this.UpDownSignW.Size = new Size(65, 30);
            this.UpDownSignW.TabIndex = 1;
            this.UpDownSignW.Value = new decimal(new int[] { 550, 0, 0, 0 });
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.White;
            this.label13.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label13.Location = new Point(101, 20);
            this.label13.Name = "label13";
            this.label13.Size = new Size(39, 15);
            this.label13.TabIndex = 71;
            this.label13.Text = "Width";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.White;
            this.label15.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label15.Location = new Point(20, 20);
            this.label15.Name = "label15";
            this.label15.Size = new Size(51, 15);
            this.label15.TabIndex = 67;
            this.label15.Text = "Sign Tag";
            // 
            // BorderlessForm1
            // 
            this.BorderlessForm1.BorderRadius = 7;
            this.BorderlessForm1.ContainerControl = this;
            this.BorderlessForm1.DragForm = false;
            this.BorderlessForm1.ResizeForm = false;
            this.BorderlessForm1.ShadowColor = Color.DimGray;
            // 
            // DragControl1
            // 
            this.DragControl1.ContainerControl = this;
            this.DragControl1.TargetControl = this.PanelWindowTitle;
            // 
            // TextPegawai
            // 
            this.TextPegawai.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextPegawai.Animated = true;
            this.TextPegawai.BorderRadius = 5;
            this.TextPegawai.CharacterCasing = CharacterCasing.Upper;
            this.TextPegawai.Cursor = Cursors.IBeam;
            this.TextPegawai.DefaultText = "";
            this.TextPegawai.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.TextPegawai.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.TextPegawai.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.TextPegawai.DisabledState.Parent = this.TextPegawai;
            this.TextPegawai.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.TextPegawai.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TextPegawai.FocusedState.Parent = this.TextPegawai;
            this.TextPegawai.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextPegawai.ForeColor = Color.FromArgb(68, 88, 112);
            this.TextPegawai.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.TextPegawai.HoverState.Parent = this.TextPegawai;
            this.TextPegawai.Location = new Point(28, 98);
            this.TextPegawai.Name = "TextPegawai";
            this.TextPegawai.PasswordChar = '\0';
            this.TextPegawai.PlaceholderText = "NAMA PEGAWAI";
            this.TextPegawai.ReadOnly = true;
            this.TextPegawai.SelectedText = "";
            this.TextPegawai.ShadowDecoration.Parent = this.TextPegawai;
            this.TextPegawai.Size = new Size(388, 36);
            this.TextPegawai.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = SystemColors.Control;
            this.label2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(26, 144);
            this.label2.Name = "label2";
            this.label2.Size = new Size(75, 15);
            this.label2.TabIndex = 62;
            this.label2.Text = "Info Pegawai";
            // 
            // guna2Panel1
            // 
            this.guna2Panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.guna2Panel1.BorderColor = Color.FromArgb(213, 218, 223);
            this.guna2Panel1.BorderRadius = 5;
            this.guna2Panel1.BorderThickness = 1;
            this.guna2Panel1.Controls.Add(this.LabelJabatan);
            this.guna2Panel1.Controls.Add(this.label8);
            this.guna2Panel1.Controls.Add(this.label5);
            this.guna2Panel1.Controls.Add(this.LabelNik);
            this.guna2Panel1.FillColor = Color.White;
            this.guna2Panel1.Location = new Point(28, 162);
            this.guna2Panel1.Name = "guna2Panel1";
            this.guna2Panel1.ShadowDecoration.Parent = this.guna2Panel1;
            this.guna2Panel1.Size = new Size(424, 118);
            this.guna2Panel1.TabIndex = 63;
            this.guna2Panel1.TabStop = true;
            // 
            // LabelJabatan
            // 
            this.LabelJabatan.AutoSize = true;
            this.LabelJabatan.BackColor = Color.White;
            this.LabelJabatan.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelJabatan.ForeColor = Color.Gray;
            this.LabelJabatan.Location = new Point(20, 78);
            this.LabelJabatan.Name = "LabelJabatan";
            this.LabelJabatan.Size = new Size(205, 15);
            this.LabelJabatan.TabIndex = 80;
            this.LabelJabatan.Text = "Pilih data untuk menampilkan info...";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.White;
            this.label8.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(20, 60);
            this.label8.Name = "label8";
            this.label8.Size = new Size(49, 15);
            this.label8.TabIndex = 79;
            this.label8.Text = "Jabatan";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.White;
            this.label5.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(20, 20);
            this.label5.Name = "label5";
            this.label5.Size = new Size(34, 15);
            this.label5.TabIndex = 65;
            this.label5.Text = "N.I.K";
            // 
            // LabelNik
            // 
            this.LabelNik.AutoSize = true;
            this.LabelNik.BackColor = Color.White;
            this.LabelNik.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelNik.ForeColor = Color.Gray;
            this.LabelNik.Location = new Point(20, 38);
            this.LabelNik.Name = "LabelNik";
            this.LabelNik.Size = new Size(205, 15);
            this.LabelNik.TabIndex = 67;
            this.LabelNik.Text = "Pilih data untuk menampilkan info...";
            // 
            // CheckBoxSign
            // 
            this.CheckBoxSign.Animated = true;
            this.CheckBoxSign.AutoSize = true;
            this.CheckBoxSign.BackColor = Color.Transparent;
            this.CheckBoxSign.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.CheckBoxSign.CheckedState.BorderRadius = 2;
            this.CheckBoxSign.CheckedState.BorderThickness = 1;
            this.CheckBoxSign.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.CheckBoxSign.Location = new Point(28, 293);
            this.CheckBoxSign.Name = "CheckBoxSign";
            this.CheckBoxSign.Size = new Size(49, 17);
            this.CheckBoxSign.TabIndex = 64;
            this.CheckBoxSign.Text = "Sign";
            this.CheckBoxSign.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            this.CheckBoxSign.UncheckedState.BorderRadius = 0;
            this.CheckBoxSign.UncheckedState.BorderThickness = 0;
            this.CheckBoxSign.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            this.CheckBoxSign.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.White;
            this.label6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.DarkOrange;
            this.label6.Location = new Point(26, 484);
            this.label6.Name = "label6";
            this.label6.Size = new Size(51, 15);
            this.label6.TabIndex = 66;
            this.label6.Text = "Catatan:";
            // 
            // LabelKet
            // 
            this.LabelKet.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.LabelKet.AutoEllipsis = true;
            this.LabelKet.BackColor = Color.White;
            this.LabelKet.Cursor = Cursors.Default;
            this.LabelKet.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelKet.ForeColor = Color.Gray;
            this.LabelKet.Location = new Point(26, 504);
            this.LabelKet.Name = "LabelKet";
            this.LabelKet.Size = new Size(317, 19);
            this.LabelKet.TabIndex = 65;
            this.LabelKet.Text = "Nama harus sesuai dengan urutan Tanda Tangan.";
            // 
            // FormatSignByPegawai
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(480, 534);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.LabelKet);
            this.Controls.Add(this.CheckBoxSign);
            this.Controls.Add(this.guna2Panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ButtonPilih);
            this.Controls.Add(this.TextPegawai);
            this.Controls.Add(this.PanelQr);
            this.Controls.Add(this.ButtonSimpan);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.PanelWindowTitle);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormatSignByPegawai";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Format Sign";
            this.FormClosed += new FormClosedEventHandler(this.FormatSignByPegawai_FormClosed);
            this.Load += new EventHandler(this.FormatSignByPegawai_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
            this.PanelWindowTitle.ResumeLayout(false);
            this.PanelWindowTitle.PerformLayout();
            this.PanelQr.ResumeLayout(false);
            this.PanelQr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSignH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSignW)).EndInit();
            this.guna2Panel1.ResumeLayout(false);
            this.guna2Panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds the tooltip, borderless-form and drag components so that Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private Label LabelH1;
        private Label LabelH2;
        private Label label10;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
        private ToolTip toolTip1;
        private Guna.UI2.WinForms.Guna2Panel PanelQr;
        private Label label13;
        private Label label15;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private Guna.UI2.WinForms.Guna2Button ButtonInfoSign;
        private Guna.UI2.WinForms.Guna2NumericUpDown UpDownSignH;
        private Guna.UI2.WinForms.Guna2NumericUpDown UpDownSignW;
        private Label label1;
        private Guna.UI2.WinForms.Guna2CheckBox CheckBoxVisible;
        private Guna.UI2.WinForms.Guna2Button ButtonPilih;
        private Guna.UI2.WinForms.Guna2TextBox TextPegawai;
        private Label label2;
        private Guna.UI2.WinForms.Guna2Panel guna2Panel1;
        private Label LabelJabatan;
        private Label label8;
        private Label label5;
        private Label LabelNik;
        private Guna.UI2.WinForms.Guna2CheckBox CheckBoxSign;
        private Label label6;
        private Label LabelKet;
        private Guna.UI2.WinForms.Guna2TextBox TextSignTag;
    }
}
