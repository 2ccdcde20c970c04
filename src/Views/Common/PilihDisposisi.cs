/*
 * Shows a borderless dialog where the user picks one recipient from one of two drop-down lists,
 * each tied to a radio button. Checking a radio builds a query, fills the matching combo through
 * PegawaiController, and enables that combo only while its radio is checked. The PILIH button
 * checks that a value is chosen, then copies its id and text into IdData and TextData, sets
 * IsSelected and closes. The caller sets Jenis before showing the form and reads the public fields
 * after it closes.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Common
{
    public sealed class PilihDisposisi : Form
    {
        /// <summary>
        /// Read by InitData with a null-forgiving operator and by the Langsung handler to pick its
        /// query, so it must be set before the form loads.
        /// </summary>
        public string? Jenis = null;
        /// <summary>
        /// Stays false when the dialog is closed with the close button, so IdData and TextData are
        /// only meaningful when this is true.
        /// </summary>
        public bool IsSelected = false;
        public int IdData = 0;
        public string? TextData = null;

        private System.ComponentModel.IContainer components = null!;
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle = null!;
        private System.Windows.Forms.Label LabelH1 = null!;
        private System.Windows.Forms.Label LabelH2 = null!;
        private Guna.UI2.WinForms.Guna2Button ButtonPilih = null!;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1 = null!;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar = null!;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1 = null!;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1 = null!;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose = null!;
        private Guna.UI2.WinForms.Guna2RadioButton RadioLangsung = null!;
        private Guna.UI2.WinForms.Guna2ComboBox ComboLangsung = null!;
        private Guna.UI2.WinForms.Guna2ComboBox ComboBerjenjang = null!;
        private Guna.UI2.WinForms.Guna2RadioButton RadioBerjenjang = null!;

        private readonly PegawaiController _pegawaiController = new();
        private readonly NotifHelper _notifHelper = new();

        public PilihDisposisi()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void InitData()
        {
            // Only "SH" disables the Berjenjang option; any other value, including null, leaves
            // both radios usable.
            if ((Jenis! == "SH"))
            {
                RadioBerjenjang.Enabled = false;
            }
        }
        private void PilihDisposisi_Load(object sender, EventArgs e) => InitData();

        private void RadioLangsung_CheckedChanged(object sender, EventArgs e)
        {
            string query;
            switch (Jenis)
            {
                case "KENPA":
                    query = $"SELECT nama_lengkap, user_id FROM pegawai WHERE opd_id = {Globals.UserOpdId} AND grup = '7' and flg = 'A'";
                    break;
                case "SH":
                    query = $"SELECT nama_lengkap, user_id, grup FROM pegawai WHERE flg = 'A' AND (grup = '10' OR grup = '11' OR grup = '12' or (grup = '7' AND opd_id = 1)) ORDER BY CAST(grup AS UNSIGNED)";
                    break;
                // Any Jenis other than the two cases passes an empty query to the controller.
                default:
                    query = "";
                    break;

            }

            _pegawaiController.FillComboPegawaiSql(query, ComboLangsung, this);
            // CheckedChanged fires on uncheck too, so clearing this radio re-runs the query and
            // then disables the combo.
            ComboLangsung.Enabled = RadioLangsung.Checked;
        }

        private void RadioBerjenjang_CheckedChanged(object sender, EventArgs e)
        {
            // Targets the group one above the user's own: UserGrup "7" gives 8, matching grup '8'.
            // int.Parse throws if UserGrup is not an integer string.
            int grupPlus = int.Parse(Globals.UserGrup) + 1;

            var query = $"SELECT nama_lengkap, user_id FROM pegawai WHERE opd_id = {Globals.UserOpdId} AND grup = '{grupPlus}' and flg = 'A'";

            _pegawaiController.FillComboPegawaiSql(query, ComboBerjenjang, this);
            ComboBerjenjang.Enabled = RadioBerjenjang.Checked;
        }
        private void ButtonSimpan_Click(object sender, EventArgs e)
        {
            // A recipient must be chosen in the list of the checked option; otherwise the dialog
            // stays open and nothing is selected.
            if ((RadioLangsung.Checked ? ComboLangsung.SelectedValue : RadioBerjenjang.Checked ? ComboBerjenjang.SelectedValue : null) == null)
            {
                _notifHelper.MsgBoxWarning("Pilih penerima disposisi.", "");
                return;
            }

            if (RadioLangsung.Checked)
            {
                // The id comes from the string form of SelectedValue, so the combo's values must
                // be integer-formatted or int.Parse throws.
                IdData = int.Parse(ComboLangsung.SelectedValue!.ToString()!);
                TextData = ComboLangsung.Text;
            }

            if (RadioBerjenjang.Checked)
            {
                IdData = int.Parse(ComboBerjenjang.SelectedValue!.ToString()!);
                TextData = ComboBerjenjang.Text;
            }

            IsSelected = true;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both combos start disabled and neither radio starts checked, so no list is filled until
        /// the user checks one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PilihDisposisi));
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.LabelH1 = new System.Windows.Forms.Label();
            this.LabelH2 = new System.Windows.Forms.Label();
            this.ButtonPilih = new Guna.UI2.WinForms.Guna2Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            this.RadioLangsung = new Guna.UI2.WinForms.Guna2RadioButton();
            this.ComboLangsung = new Guna.UI2.WinForms.Guna2ComboBox();
            this.ComboBerjenjang = new Guna.UI2.WinForms.Guna2ComboBox();
            this.RadioBerjenjang = new Guna.UI2.WinForms.Guna2RadioButton();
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
            this.PanelWindowTitle.Size = new System.Drawing.Size(500, 45);
            this.PanelWindowTitle.TabIndex = 9;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonClose.Animated = true;
            this.ButtonClose.BackColor = System.Drawing.Color.Transparent;
            this.ButtonClose.BorderRadius = 7;
            this.ButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonClose.CustomizableEdges.BottomRight = false;
            this.ButtonClose.CustomizableEdges.TopLeft = false;
            this.ButtonClose.FillColor = System.Drawing.Color.FromArgb(197, 39, 38);
            this.ButtonClose.HoverState.Parent = this.ButtonClose;
            this.ButtonClose.IconColor = System.Drawing.Color.White;
            this.ButtonClose.Location = new System.Drawing.Point(451, -1);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.ShadowDecoration.Parent = this.ButtonClose;
            this.ButtonClose.Size = new System.Drawing.Size(50, 27);
            this.ButtonClose.TabIndex = 22;
            this.ButtonClose.TabStop = false;
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelH1.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH1.Location = new System.Drawing.Point(25, 9);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Size = new System.Drawing.Size(109, 20);
            this.LabelH1.TabIndex = 15;
            this.LabelH1.Text = "Pilih Penerima";
            // 
            // LabelH2
            // 
            this.LabelH2.AutoSize = true;
            this.LabelH2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelH2.ForeColor = System.Drawing.Color.DimGray;
            this.LabelH2.Location = new System.Drawing.Point(26, 30);
            this.LabelH2.Name = "LabelH2";
            this.LabelH2.Size = new System.Drawing.Size(120, 15);
            this.LabelH2.TabIndex = 17;
            this.LabelH2.Text = "Pilih penerima Kenpa";
            // 
            // ButtonPilih
            // 
            this.ButtonPilih.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonPilih.Animated = true;
            this.ButtonPilih.BorderRadius = 5;
            this.ButtonPilih.CheckedState.Parent = this.ButtonPilih;
            this.ButtonPilih.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonPilih.CustomImages.Parent = this.ButtonPilih;
            this.ButtonPilih.FillColor = System.Drawing.Color.DodgerBlue;
            this.ButtonPilih.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ButtonPilih.ForeColor = System.Drawing.Color.White;
            this.ButtonPilih.HoverState.Parent = this.ButtonPilih;
            this.ButtonPilih.Location = new System.Drawing.Point(372, 267);
            this.ButtonPilih.Name = "ButtonPilih";
            this.ButtonPilih.ShadowDecoration.Parent = this.ButtonPilih;
            this.ButtonPilih.Size = new System.Drawing.Size(100, 38);
            this.ButtonPilih.TabIndex = 2;
            this.ButtonPilih.Text = "PILIH";
            this.ButtonPilih.Click += new System.EventHandler(this.ButtonSimpan_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.ShapeButtonBar });
            this.shapeContainer1.Size = new System.Drawing.Size(500, 315);
            this.shapeContainer1.TabIndex = 56;
            this.shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            this.ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ShapeButtonBar.BackColor = System.Drawing.Color.White;
            this.ShapeButtonBar.BorderColor = System.Drawing.Color.White;
            this.ShapeButtonBar.Enabled = false;
            this.ShapeButtonBar.FillColor = System.Drawing.Color.White;
            this.ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.ShapeButtonBar.Location = new System.Drawing.Point(-8, 252);
            this.ShapeButtonBar.Name = "ShapeButtonBar";
            this.ShapeButtonBar.Size = new System.Drawing.Size(511, 66);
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
            // RadioLangsung
            // 
            this.RadioLangsung.Animated = true;
            this.RadioLangsung.AutoSize = true;
            this.RadioLangsung.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.RadioLangsung.CheckedState.BorderThickness = 0;
            this.RadioLangsung.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.RadioLangsung.CheckedState.InnerColor = System.Drawing.Color.White;
            this.RadioLangsung.CheckedState.InnerOffset = -4;
            this.RadioLangsung.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.RadioLangsung.Location = new System.Drawing.Point(28, 80);
            this.RadioLangsung.Name = "RadioLangsung";
            this.RadioLangsung.Size = new System.Drawing.Size(77, 19);
            this.RadioLangsung.TabIndex = 57;
            this.RadioLangsung.Text = "Langsung";
            this.RadioLangsung.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.RadioLangsung.UncheckedState.BorderThickness = 2;
            this.RadioLangsung.UncheckedState.FillColor = System.Drawing.Color.Transparent;
            this.RadioLangsung.UncheckedState.InnerColor = System.Drawing.Color.Transparent;
            this.RadioLangsung.CheckedChanged += new System.EventHandler(this.RadioLangsung_CheckedChanged);
            // 
            // ComboLangsung
            // 
            this.ComboLangsung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ComboLangsung.Animated = true;
            this.ComboLangsung.BackColor = System.Drawing.Color.Transparent;
            this.ComboLangsung.BorderRadius = 5;
            this.ComboLangsung.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboLangsung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboLangsung.Enabled = false;
            this.ComboLangsung.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboLangsung.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboLangsung.FocusedState.Parent = this.ComboLangsung;
            this.ComboLangsung.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ComboLangsung.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.ComboLangsung.HoverState.Parent = this.ComboLangsung;
            this.ComboLangsung.ItemHeight = 30;
            this.ComboLangsung.ItemsAppearance.Parent = this.ComboLangsung;
            this.ComboLangsung.Location = new System.Drawing.Point(28, 105);
            this.ComboLangsung.Name = "ComboLangsung";
            this.ComboLangsung.ShadowDecoration.Parent = this.ComboLangsung;
            this.ComboLangsung.Size = new System.Drawing.Size(444, 36);
            this.ComboLangsung.TabIndex = 58;
            // 
            // ComboBerjenjang
            // 
            this.ComboBerjenjang.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ComboBerjenjang.Animated = true;
            this.ComboBerjenjang.BackColor = System.Drawing.Color.Transparent;
            this.ComboBerjenjang.BorderRadius = 5;
            this.ComboBerjenjang.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBerjenjang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBerjenjang.Enabled = false;
            this.ComboBerjenjang.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboBerjenjang.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.ComboBerjenjang.FocusedState.Parent = this.ComboBerjenjang;
            this.ComboBerjenjang.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ComboBerjenjang.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.ComboBerjenjang.HoverState.Parent = this.ComboBerjenjang;
            this.ComboBerjenjang.ItemHeight = 30;
            this.ComboBerjenjang.ItemsAppearance.Parent = this.ComboBerjenjang;
            this.ComboBerjenjang.Location = new System.Drawing.Point(28, 179);
            this.ComboBerjenjang.Name = "ComboBerjenjang";
            this.ComboBerjenjang.ShadowDecoration.Parent = this.ComboBerjenjang;
            this.ComboBerjenjang.Size = new System.Drawing.Size(444, 36);
            this.ComboBerjenjang.TabIndex = 60;
            // 
            // RadioBerjenjang
            // 
            this.RadioBerjenjang.Animated = true;
            this.RadioBerjenjang.AutoSize = true;
            this.RadioBerjenjang.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.RadioBerjenjang.CheckedState.BorderThickness = 0;
            this.RadioBerjenjang.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.RadioBerjenjang.CheckedState.InnerColor = System.Drawing.Color.White;
            this.RadioBerjenjang.CheckedState.InnerOffset = -4;
            this.RadioBerjenjang.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.RadioBerjenjang.Location = new System.Drawing.Point(28, 154);
            this.RadioBerjenjang.Name = "RadioBerjenjang";
            this.RadioBerjenjang.Size = new System.Drawing.Size(81, 19);
            this.RadioBerjenjang.TabIndex = 59;
            this.RadioBerjenjang.Text = "Berjenjang";
            this.RadioBerjenjang.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.RadioBerjenjang.UncheckedState.BorderThickness = 2;
            this.RadioBerjenjang.UncheckedState.FillColor = System.Drawing.Color.Transparent;
            this.RadioBerjenjang.UncheckedState.InnerColor = System.Drawing.Color.Transparent;
            this.RadioBerjenjang.CheckedChanged += new System.EventHandler(this.RadioBerjenjang_CheckedChanged);
            // 
            // PilihDisposisi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 315);
            this.Controls.Add(this.ComboBerjenjang);
            this.Controls.Add(this.RadioBerjenjang);
            this.Controls.Add(this.ComboLangsung);
            this.Controls.Add(this.RadioLangsung);
            this.Controls.Add(this.ButtonPilih);
            this.Controls.Add(this.PanelWindowTitle);
            this.Controls.Add(this.shapeContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PilihDisposisi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pilih Data";
            this.Load += new System.EventHandler(this.PilihDisposisi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
            this.PanelWindowTitle.ResumeLayout(false);
            this.PanelWindowTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
