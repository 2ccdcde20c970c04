/*
 * Implements a borderless dialog for recording an employee transfer or exit. Committing a transfer
 * type enables the origin panel, and enables the destination panel only for the first type.
 * Clicking the Dinas or Kelurahan links fills the origin or destination unit combo through
 * OpdController; the destination links also refill the group combo. Choosing an origin unit loads
 * its employees into ComboPegawai. Saving validates the fields, passes the selections to
 * PegawaiController.SimpanDataMutasi, records the outcome in IsDataSaved and closes the form only
 * on success.
 */
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using Microsoft.VisualBasic.PowerPacks;
using Syncfusion.Windows.Forms.Tools;

namespace id.go.torlator.mhdoc.Views.Admin
{
    public sealed class InputMutasiPegawai : Form
    {
        private readonly PegawaiController _controller = new PegawaiController();
        private readonly OpdController _opdController = new OpdController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// Stays false until a save attempt completes, then holds that attempt's result.
        /// </summary>
        public bool IsDataSaved;

        private IContainer components;
        private GradientPanel PanelWindowTitle;
        private Label LabelH1;
        private Label LabelH2;
        private Label label10;
        private Label label1;
        private Label label2;
        private Guna2ComboBox ComboJenisMutasi;
        private Label LabelDinasDari;
        private Label LabelKelDari;
        private Guna2ComboBox ComboGrup;
        private Guna2TextBox TextJabatan;
        private Guna2TextBox TextKet;
        private Label label3;
        private Label label5;
        private Guna2Button ButtonSimpan;
        private ShapeContainer shapeContainer1;
        private RectangleShape ShapeButtonBar;
        private Guna2Panel PanelMutasiDari;
        private Guna2Panel PanelMutasiKe;
        private Guna2ComboBox ComboDinasDari;
        private Label LabelJenisOpdDari;
        private Guna2ComboBox ComboPegawai;
        private Label label4;
        private Guna2ComboBox ComboDinasKe;
        private Label LabelJenisOpdKe;
        private Label label9;
        private Label LabelDinasKe;
        private Label label6;
        private ToolTip toolTip1;
        private Guna2ControlBox ButtonClose;
        private Guna2BorderlessForm BorderlessForm1;
        private Guna2DragControl DragControl1;

        public InputMutasiPegawai()
        {
            InitializeComponent();

            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        /// <summary>
        /// Checks fields in a fixed order, and the first empty one throws. The catch shows that
        /// message as a warning and returns false, so only one problem is reported per click.
        /// </summary>
        private bool ValidasiInput()
        {
            try
            {
                if (ComboJenisMutasi.Text.Length == 0)
                    throw new Exception("Pilih jenis mutasi.");

                if (ComboDinasDari.Text.Length == 0)
                    throw new Exception("Pilih nama Dinas atau Kelurahan asal.");

                if (ComboPegawai.Text.Length == 0)
                    throw new Exception("Pilih nama Pegawai yang akan dimutasi.");

                // The destination panel is enabled only when the first type is chosen, so the
                // other three types need only type, origin unit and employee.
                if (!PanelMutasiKe.Enabled)
                    return true;

                if (ComboDinasKe.Text.Length == 0)
                    throw new Exception("Pilih nama Dinas atau Kelurahan tujuan.");

                if (ComboGrup.Text.Length == 0)
                    throw new Exception("Pilih grup Pegawai.");

                if (TextJabatan.Text.Length == 0)
                    throw new Exception("Masukan jabatan Pegawai.");

                return true;
            }
            catch (Exception e)
            {
                _notifHelper.MsgBoxWarning(e.Message, "");
                return false;
            }
        }

        private void InputMutasiPegawai_Load(object sender, EventArgs e)
        {
        }

        private void LabelDinasDari_Click(object sender, EventArgs e)
        {
            LabelJenisOpdDari.Text = "Nama Dinas";
            _opdController.FillComboDinasKel("0", ComboDinasDari, this);
        }

        private void LabelKelDari_Click(object sender, EventArgs e)
        {
            LabelJenisOpdDari.Text = "Nama Kelurahan";
            _opdController.FillComboDinasKel("1", ComboDinasDari, this);
        }

        private void LabelDinasKe_Click(object sender, EventArgs e)
        {
            LabelJenisOpdKe.Text = "Nama Dinas";
            _opdController.FillComboDinasKel("0", ComboDinasKe, this);
            // The group list is reloaded with the same flag as the destination list, so the groups
            // offered follow the kind of unit chosen.
            _controller.FillComboGrup(ComboGrup, this, "0");
        }

        private void LabelKelKe_Click(object sender, EventArgs e)
        {
            LabelJenisOpdKe.Text = "Nama Kelurahan";
            _opdController.FillComboDinasKel("1", ComboDinasKe, this);
            _controller.FillComboGrup(ComboGrup, this, "1");
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (!ValidasiInput())
                return;

            // SelectedIndex + 1 maps the four types to 1 to 4; for example, PENSIUN at index 1 is
            // sent as 2. The int.Parse calls require the combos' SelectedValue to be numeric text.
            // When the destination panel is disabled, the destination id and group are sent as
            // null.
            var result = await _controller.SimpanDataMutasi(ComboJenisMutasi.SelectedIndex + 1,
                int.Parse(ComboPegawai.SelectedValue.ToString()), int.Parse(ComboDinasDari.SelectedValue.ToString()),
                PanelMutasiKe.Enabled ? int.Parse(ComboDinasKe.SelectedValue.ToString()) : (int?)null,
                PanelMutasiKe.Enabled ? ComboGrup.SelectedValue.ToString() : null, TextJabatan.Text.Trim(),
                TextKet.Text.Trim(), ComboPegawai.Text, this);

            // Assigned before the check below, so a failed save also sets the flag to false.
            IsDataSaved = result;

            if (!result)
                return;

            Close();
        }

        private void ComboJenisMutasi_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PanelMutasiDari.Enabled = ComboJenisMutasi.Text.Length > 0;
            // Only index 0 enables the destination panel. Switching to another type disables it
            // again, which changes both what ValidasiInput checks and what is sent on save.
            PanelMutasiKe.Enabled = ComboJenisMutasi.SelectedIndex == 0;
        }

        private void ComboDinasDari_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // ComboPegawai is filled only once an origin unit is chosen. Choosing another unit
            // reloads it from that unit's id.
            if (ComboDinasDari.Text != string.Empty)
                _controller.FillComboPegawai(int.Parse(ComboDinasDari.SelectedValue.ToString()), ComboPegawai, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Both mutation panels start disabled, so their controls are unusable until a type is
        /// committed. The form has no border and BorderlessForm1 does not drag it, so DragControl1
        /// makes the title panel the only drag handle.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(InputMutasiPegawai));
            PanelWindowTitle = new GradientPanel();
            ButtonClose = new Guna2ControlBox();
            LabelH1 = new Label();
            LabelH2 = new Label();
            label10 = new Label();
            label1 = new Label();
            label2 = new Label();
            ComboJenisMutasi = new Guna2ComboBox();
            LabelDinasDari = new Label();
            LabelKelDari = new Label();
            ComboGrup = new Guna2ComboBox();
            TextJabatan = new Guna2TextBox();
            TextKet = new Guna2TextBox();
            label3 = new Label();
            label5 = new Label();
            ButtonSimpan = new Guna2Button();
            shapeContainer1 = new ShapeContainer();
            ShapeButtonBar = new RectangleShape();
            PanelMutasiDari = new Guna2Panel();
            ComboPegawai = new Guna2ComboBox();
            label4 = new Label();
            ComboDinasDari = new Guna2ComboBox();
            LabelJenisOpdDari = new Label();
            PanelMutasiKe = new Guna2Panel();
            ComboDinasKe = new Guna2ComboBox();
            LabelJenisOpdKe = new Label();
            label9 = new Label();
            LabelDinasKe = new Label();
            label6 = new Label();
            toolTip1 = new ToolTip(components);
            BorderlessForm1 = new Guna2BorderlessForm(components);
            DragControl1 = new Guna2DragControl(components);
            ((ISupportInitialize)PanelWindowTitle).BeginInit();
            PanelWindowTitle.SuspendLayout();
            PanelMutasiDari.SuspendLayout();
            PanelMutasiKe.SuspendLayout();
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
            PanelWindowTitle.Size = new Size(534, 45);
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
            ButtonClose.Location = new Point(485, -1);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.ShadowDecoration.Parent = ButtonClose;
            ButtonClose.Size = new Size(50, 27);
            ButtonClose.TabIndex = 65;
            ButtonClose.TabStop = false;

            // LabelH1
            LabelH1.AutoSize = true;
            LabelH1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelH1.ForeColor = Color.DimGray;
            LabelH1.Location = new Point(25, 9);
            LabelH1.Name = "LabelH1";
            LabelH1.Size = new Size(119, 20);
            LabelH1.TabIndex = 15;
            LabelH1.Text = "Mutasi Pegawai";

            // LabelH2
            LabelH2.AutoSize = true;
            LabelH2.Font = new Font("Segoe UI", 9F, FontStyle.Italic, GraphicsUnit.Point, 0);
            LabelH2.ForeColor = Color.DimGray;
            LabelH2.Location = new Point(26, 30);
            LabelH2.Name = "LabelH2";
            LabelH2.Size = new Size(128, 15);
            LabelH2.TabIndex = 17;
            LabelH2.Text = "Proses Mutasi Pegawai";

            // label10
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(26, 80);
            label10.Name = "label10";
            label10.Size = new Size(71, 15);
            label10.TabIndex = 11;
            label10.Text = "Jenis Mutasi";

            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(26, 144);
            label1.Name = "label1";
            label1.Size = new Size(67, 15);
            label1.TabIndex = 41;
            label1.Text = "Mutasi Dari";

            // label2
            label2.AutoSize = true;
            label2.BackColor = Color.White;
            label2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(10, 76);
            label2.Name = "label2";
            label2.Size = new Size(33, 15);
            label2.TabIndex = 43;
            label2.Text = "Grup";

            // ComboJenisMutasi
            ComboJenisMutasi.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ComboJenisMutasi.Animated = true;
            ComboJenisMutasi.BackColor = Color.Transparent;
            ComboJenisMutasi.BorderColor = Color.FromArgb(213, 218, 223);
            ComboJenisMutasi.BorderRadius = 5;
            ComboJenisMutasi.DrawMode = DrawMode.OwnerDrawFixed;
            ComboJenisMutasi.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboJenisMutasi.FocusedColor = Color.FromArgb(94, 148, 255);
            ComboJenisMutasi.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            ComboJenisMutasi.FocusedState.Parent = ComboJenisMutasi;
            ComboJenisMutasi.Font = new Font("Segoe UI", 10F);
            ComboJenisMutasi.ForeColor = Color.FromArgb(68, 88, 112);
            ComboJenisMutasi.HoverState.Parent = ComboJenisMutasi;
            ComboJenisMutasi.ItemHeight = 30;
            ComboJenisMutasi.Items.AddRange(new object[] { "MUTASI", "PENSIUN", "BERHENTI", "DIBERHENTIKAN" });
            ComboJenisMutasi.ItemsAppearance.Parent = ComboJenisMutasi;
            ComboJenisMutasi.Location = new Point(29, 98);
            ComboJenisMutasi.Name = "ComboJenisMutasi";
            ComboJenisMutasi.ShadowDecoration.Parent = ComboJenisMutasi;
            ComboJenisMutasi.Size = new Size(477, 36);
            ComboJenisMutasi.TabIndex = 0;
            ComboJenisMutasi.SelectionChangeCommitted += ComboJenisMutasi_SelectionChangeCommitted;

            // LabelDinasDari
            LabelDinasDari.AutoSize = true;
            LabelDinasDari.BackColor = Color.White;
            LabelDinasDari.Cursor = Cursors.Hand;
            LabelDinasDari.Font = new Font("Segoe UI", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
            LabelDinasDari.ForeColor = Color.DodgerBlue;
            LabelDinasDari.Location = new Point(365, 12);
            LabelDinasDari.Name = "LabelDinasDari";
            LabelDinasDari.Size = new Size(36, 15);
            LabelDinasDari.TabIndex = 48;
            LabelDinasDari.Text = "Dinas";
            LabelDinasDari.Click += LabelDinasDari_Click;

            // LabelKelDari
            LabelKelDari.AutoSize = true;
            LabelKelDari.BackColor = Color.White;
            LabelKelDari.Cursor = Cursors.Hand;
            LabelKelDari.Font = new Font("Segoe UI", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
            LabelKelDari.ForeColor = Color.DodgerBlue;
            LabelKelDari.Location = new Point(407, 12);
            LabelKelDari.Name = "LabelKelDari";
            LabelKelDari.Size = new Size(60, 15);
            LabelKelDari.TabIndex = 49;
            LabelKelDari.Text = "Kelurahan";
            LabelKelDari.Click += LabelKelDari_Click;

            // ComboGrup
            ComboGrup.Animated = true;
            ComboGrup.BackColor = Color.Transparent;
            ComboGrup.BorderRadius = 5;
            ComboGrup.DrawMode = DrawMode.OwnerDrawFixed;
            ComboGrup.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboGrup.FocusedColor = Color.FromArgb(94, 148, 255);
            ComboGrup.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            ComboGrup.FocusedState.Parent = ComboGrup;
            ComboGrup.Font = new Font("Segoe UI", 10F);
            ComboGrup.ForeColor = Color.FromArgb(68, 88, 112);
            ComboGrup.HoverState.Parent = ComboGrup;
            ComboGrup.ItemHeight = 30;
            ComboGrup.ItemsAppearance.Parent = ComboGrup;
            ComboGrup.Location = new Point(13, 94);
            ComboGrup.Name = "ComboGrup";
            ComboGrup.ShadowDecoration.Parent = ComboGrup;
            ComboGrup.Size = new Size(175, 36);
            ComboGrup.TabIndex = 1;

            // TextJabatan
            TextJabatan.Animated = true;
            TextJabatan.BorderRadius = 5;
            TextJabatan.CharacterCasing = CharacterCasing.Upper;
            TextJabatan.Cursor = Cursors.IBeam;
            TextJabatan.DefaultText = "";
            TextJabatan.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            TextJabatan.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            TextJabatan.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            TextJabatan.DisabledState.Parent = TextJabatan;
            TextJabatan.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            TextJabatan.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            TextJabatan.FocusedState.Parent = TextJabatan;
            TextJabatan.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextJabatan.ForeColor = Color.FromArgb(68, 88, 112);
            TextJabatan.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            TextJabatan.HoverState.Parent = TextJabatan;
            TextJabatan.Location = new Point(194, 94);
            TextJabatan.Name = "TextJabatan";
            TextJabatan.PasswordChar = '\0';
            TextJabatan.PlaceholderText = "";
            TextJabatan.SelectedText = "";
            TextJabatan.ShadowDecoration.Parent = TextJabatan;
            TextJabatan.Size = new Size(270, 36);
            TextJabatan.TabIndex = 2;

            // TextKet
            TextKet.Animated = true;
            TextKet.BorderRadius = 5;
            TextKet.Cursor = Cursors.IBeam;
            TextKet.DefaultText = "";
            TextKet.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            TextKet.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            TextKet.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            TextKet.DisabledState.Parent = TextKet;
            TextKet.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            TextKet.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            TextKet.FocusedState.Parent = TextKet;
            TextKet.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextKet.ForeColor = Color.FromArgb(68, 88, 112);
            TextKet.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            TextKet.HoverState.Parent = TextKet;
            TextKet.Location = new Point(29, 517);
            TextKet.Name = "TextKet";
            TextKet.PasswordChar = '\0';
            TextKet.PlaceholderText = "";
            TextKet.SelectedText = "";
            TextKet.ShadowDecoration.Parent = TextKet;
            TextKet.Size = new Size(477, 36);
            TextKet.TabIndex = 1;

            // label3
            label3.AutoSize = true;
            label3.BackColor = Color.White;
            label3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(191, 76);
            label3.Name = "label3";
            label3.Size = new Size(47, 15);
            label3.TabIndex = 53;
            label3.Text = "Jabatan";

            // label5
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(26, 499);
            label5.Name = "label5";
            label5.Size = new Size(67, 15);
            label5.TabIndex = 54;
            label5.Text = "Keterangan";

            // ButtonSimpan
            ButtonSimpan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonSimpan.Animated = true;
            ButtonSimpan.BorderRadius = 5;
            ButtonSimpan.CheckedState.Parent = ButtonSimpan;
            ButtonSimpan.Cursor = Cursors.Hand;
            ButtonSimpan.CustomImages.Parent = ButtonSimpan;
            ButtonSimpan.FillColor = Color.DodgerBlue;
            ButtonSimpan.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonSimpan.ForeColor = Color.White;
            ButtonSimpan.HoverState.Parent = ButtonSimpan;
            ButtonSimpan.Location = new Point(406, 604);
            ButtonSimpan.Name = "ButtonSimpan";
            ButtonSimpan.ShadowDecoration.Parent = ButtonSimpan;
            ButtonSimpan.Size = new Size(100, 38);
            ButtonSimpan.TabIndex = 2;
            ButtonSimpan.Text = "SIMPAN";
            ButtonSimpan.Click += ButtonSimpan_Click;

            // shapeContainer1
            shapeContainer1.Location = new Point(0, 0);
            shapeContainer1.Margin = new Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Shape[] { ShapeButtonBar });
            shapeContainer1.Size = new Size(534, 654);
            shapeContainer1.TabIndex = 56;
            shapeContainer1.TabStop = false;

            // ShapeButtonBar
            ShapeButtonBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ShapeButtonBar.BackColor = Color.White;
            ShapeButtonBar.BorderColor = Color.White;
            ShapeButtonBar.Enabled = false;
            ShapeButtonBar.FillColor = Color.White;
            ShapeButtonBar.FillStyle = FillStyle.Solid;
            ShapeButtonBar.Location = new Point(-8, 591);
            ShapeButtonBar.Name = "ShapeButtonBar";
            ShapeButtonBar.Size = new Size(545, 66);

            // PanelMutasiDari
            PanelMutasiDari.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            PanelMutasiDari.BorderColor = Color.FromArgb(217, 221, 226);
            PanelMutasiDari.BorderRadius = 5;
            PanelMutasiDari.BorderThickness = 1;
            PanelMutasiDari.Controls.Add(ComboPegawai);
            PanelMutasiDari.Controls.Add(label4);
            PanelMutasiDari.Controls.Add(ComboDinasDari);
            PanelMutasiDari.Controls.Add(LabelJenisOpdDari);
            PanelMutasiDari.Controls.Add(LabelKelDari);
            PanelMutasiDari.Controls.Add(LabelDinasDari);
            PanelMutasiDari.Enabled = false;
            PanelMutasiDari.FillColor = Color.White;
            PanelMutasiDari.Location = new Point(29, 162);
            PanelMutasiDari.Name = "PanelMutasiDari";
            PanelMutasiDari.ShadowDecoration.Parent = PanelMutasiDari;
            PanelMutasiDari.Size = new Size(477, 149);
            PanelMutasiDari.TabIndex = 57;

            // ComboPegawai
            ComboPegawai.Animated = true;
            ComboPegawai.BackColor = Color.Transparent;
            ComboPegawai.BorderRadius = 5;
            ComboPegawai.DrawMode = DrawMode.OwnerDrawFixed;
            ComboPegawai.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboPegawai.FocusedColor = Color.FromArgb(94, 148, 255);
            ComboPegawai.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            ComboPegawai.FocusedState.Parent = ComboPegawai;
            ComboPegawai.Font = new Font("Segoe UI", 10F);
            ComboPegawai.ForeColor = Color.FromArgb(68, 88, 112);
            ComboPegawai.HoverState.Parent = ComboPegawai;
            ComboPegawai.ItemHeight = 30;
            ComboPegawai.ItemsAppearance.Parent = ComboPegawai;
            ComboPegawai.Location = new Point(13, 94);
            ComboPegawai.Name = "ComboPegawai";
            ComboPegawai.ShadowDecoration.Parent = ComboPegawai;
            ComboPegawai.Size = new Size(451, 36);
            ComboPegawai.TabIndex = 1;

            // label4
            label4.AutoSize = true;
            label4.BackColor = Color.White;
            label4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(10, 76);
            label4.Name = "label4";
            label4.Size = new Size(86, 15);
            label4.TabIndex = 53;
            label4.Text = "Nama Pegawai";

            // ComboDinasDari
            ComboDinasDari.Animated = true;
            ComboDinasDari.BackColor = Color.Transparent;
            ComboDinasDari.BorderRadius = 5;
            ComboDinasDari.DrawMode = DrawMode.OwnerDrawFixed;
            ComboDinasDari.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboDinasDari.FocusedColor = Color.FromArgb(94, 148, 255);
            ComboDinasDari.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            ComboDinasDari.FocusedState.Parent = ComboDinasDari;
            ComboDinasDari.Font = new Font("Segoe UI", 10F);
            ComboDinasDari.ForeColor = Color.FromArgb(68, 88, 112);
            ComboDinasDari.HoverState.Parent = ComboDinasDari;
            ComboDinasDari.ItemHeight = 30;
            ComboDinasDari.ItemsAppearance.Parent = ComboDinasDari;
            ComboDinasDari.Location = new Point(13, 30);
            ComboDinasDari.Name = "ComboDinasDari";
            ComboDinasDari.ShadowDecoration.Parent = ComboDinasDari;
            ComboDinasDari.Size = new Size(451, 36);
            ComboDinasDari.TabIndex = 0;
            ComboDinasDari.SelectionChangeCommitted += ComboDinasDari_SelectionChangeCommitted;

            // LabelJenisOpdDari
            LabelJenisOpdDari.AutoSize = true;
            LabelJenisOpdDari.BackColor = Color.White;
            LabelJenisOpdDari.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelJenisOpdDari.Location = new Point(10, 12);
            LabelJenisOpdDari.Name = "LabelJenisOpdDari";
            LabelJenisOpdDari.Size = new Size(126, 15);
            LabelJenisOpdDari.TabIndex = 51;
            LabelJenisOpdDari.Text = "Pilih Dinas / Kelurahan";

            // PanelMutasiKe
            PanelMutasiKe.BorderColor = Color.FromArgb(217, 221, 226);
            PanelMutasiKe.BorderRadius = 5;
            PanelMutasiKe.BorderThickness = 1;
            PanelMutasiKe.Controls.Add(ComboDinasKe);
            PanelMutasiKe.Controls.Add(LabelJenisOpdKe);
            PanelMutasiKe.Controls.Add(label9);
            PanelMutasiKe.Controls.Add(LabelDinasKe);
            PanelMutasiKe.Controls.Add(TextJabatan);
            PanelMutasiKe.Controls.Add(label2);
            PanelMutasiKe.Controls.Add(ComboGrup);
            PanelMutasiKe.Controls.Add(label3);
            PanelMutasiKe.Enabled = false;
            PanelMutasiKe.FillColor = Color.White;
            PanelMutasiKe.Location = new Point(29, 339);
            PanelMutasiKe.Name = "PanelMutasiKe";
            PanelMutasiKe.ShadowDecoration.Parent = PanelMutasiKe;
            PanelMutasiKe.Size = new Size(477, 150);
            PanelMutasiKe.TabIndex = 58;

            // ComboDinasKe
            ComboDinasKe.Animated = true;
            ComboDinasKe.BackColor = Color.Transparent;
            ComboDinasKe.BorderRadius = 5;
            ComboDinasKe.DrawMode = DrawMode.OwnerDrawFixed;
            ComboDinasKe.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboDinasKe.FocusedColor = Color.FromArgb(94, 148, 255);
            ComboDinasKe.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            ComboDinasKe.FocusedState.Parent = ComboDinasKe;
            ComboDinasKe.Font = new Font("Segoe UI", 10F);
            ComboDinasKe.ForeColor = Color.FromArgb(68, 88, 112);
            ComboDinasKe.HoverState.Parent = ComboDinasKe;
            ComboDinasKe.ItemHeight = 30;
            ComboDinasKe.ItemsAppearance.Parent = ComboDinasKe;
            ComboDinasKe.Location = new Point(13, 30);
            ComboDinasKe.Name = "ComboDinasKe";
            ComboDinasKe.ShadowDecoration.Parent = ComboDinasKe;
            ComboDinasKe.Size = new Size(451, 36);
            ComboDinasKe.TabIndex = 0;

            // LabelJenisOpdKe
            LabelJenisOpdKe.AutoSize = true;
            LabelJenisOpdKe.BackColor = Color.White;
            LabelJenisOpdKe.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelJenisOpdKe.Location = new Point(10, 12);
            LabelJenisOpdKe.Name = "LabelJenisOpdKe";
            LabelJenisOpdKe.Size = new Size(126, 15);
            LabelJenisOpdKe.TabIndex = 57;
            LabelJenisOpdKe.Text = "Pilih Dinas / Kelurahan";

            // label9
            label9.AutoSize = true;
            label9.BackColor = Color.White;
            label9.Cursor = Cursors.Hand;
            label9.Font = new Font("Segoe UI", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.DodgerBlue;
            label9.Location = new Point(407, 12);
            label9.Name = "label9";
            label9.Size = new Size(60, 15);
            label9.TabIndex = 55;
            label9.Text = "Kelurahan";
            label9.Click += LabelKelKe_Click;

            // LabelDinasKe
            LabelDinasKe.AutoSize = true;
            LabelDinasKe.BackColor = Color.White;
            LabelDinasKe.Cursor = Cursors.Hand;
            LabelDinasKe.Font = new Font("Segoe UI", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
            LabelDinasKe.ForeColor = Color.DodgerBlue;
            LabelDinasKe.Location = new Point(365, 12);
            LabelDinasKe.Name = "LabelDinasKe";
            LabelDinasKe.Size = new Size(36, 15);
            LabelDinasKe.TabIndex = 54;
            LabelDinasKe.Text = "Dinas";
            LabelDinasKe.Click += LabelDinasKe_Click;

            // label6
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(26, 321);
            label6.Name = "label6";
            label6.Size = new Size(59, 15);
            label6.TabIndex = 59;
            label6.Text = "Mutasi Ke";

            // BorderlessForm1
            BorderlessForm1.BorderRadius = 7;
            BorderlessForm1.ContainerControl = this;
            BorderlessForm1.DragForm = false;
            BorderlessForm1.ResizeForm = false;
            BorderlessForm1.ShadowColor = Color.DimGray;

            // DragControl1
            DragControl1.ContainerControl = this;
            DragControl1.TargetControl = PanelWindowTitle;

            // InputMutasiPegawai
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(534, 654);
            Controls.Add(label6);
            Controls.Add(PanelMutasiKe);
            Controls.Add(PanelMutasiDari);
            Controls.Add(ButtonSimpan);
            Controls.Add(label5);
            Controls.Add(TextKet);
            Controls.Add(ComboJenisMutasi);
            Controls.Add(label1);
            Controls.Add(label10);
            Controls.Add(PanelWindowTitle);
            Controls.Add(shapeContainer1);
            DoubleBuffered = true;
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InputMutasiPegawai";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Input Mutasi Pegawai";
            Load += InputMutasiPegawai_Load;
            ((ISupportInitialize)PanelWindowTitle).EndInit();
            PanelWindowTitle.ResumeLayout(false);
            PanelWindowTitle.PerformLayout();
            PanelMutasiDari.ResumeLayout(false);
            PanelMutasiDari.PerformLayout();
            PanelMutasiKe.ResumeLayout(false);
            PanelMutasiKe.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
