using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using Microsoft.VisualBasic.PowerPacks;
using Syncfusion.Windows.Forms.Tools;

namespace id.go.torlator.mhdoc.Views.Common;

public sealed partial class UbahPassword : Form
{
    private IContainer components;

    private GradientPanel PanelWindowTitle;

    private Label LabelH1;

    private Label LabelH2;

    private Label label10;

    private Guna2Button ButtonSimpan;

    private ShapeContainer shapeContainer1;

    private RectangleShape ShapeButtonBar;

    private ToolTip toolTip1;

    private Guna2BorderlessForm BorderlessForm1;

    private Guna2DragControl DragControl1;

    private Guna2ControlBox ButtonClose;

    private Guna2TextBox TextPwdLama;

    private Label label1;

    private Guna2TextBox TextPwdBaru;

    private Guna2TextBox TextPwdKonfirm;

    private Label LabelDinasKel;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UbahPassword));
        PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
        ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
        LabelH1 = new System.Windows.Forms.Label();
        LabelH2 = new System.Windows.Forms.Label();
        label10 = new System.Windows.Forms.Label();
        ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
        shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
        ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
        toolTip1 = new System.Windows.Forms.ToolTip(components);
        BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(components);
        DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(components);
        TextPwdLama = new Guna.UI2.WinForms.Guna2TextBox();
        label1 = new System.Windows.Forms.Label();
        TextPwdBaru = new Guna.UI2.WinForms.Guna2TextBox();
        TextPwdKonfirm = new Guna.UI2.WinForms.Guna2TextBox();
        LabelDinasKel = new System.Windows.Forms.Label();
        PanelWindowTitle.BeginInit();
        PanelWindowTitle.SuspendLayout();
        SuspendLayout();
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
        PanelWindowTitle.Size = new System.Drawing.Size(480, 45);
        PanelWindowTitle.TabIndex = 9;
        ButtonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ButtonClose.Animated = true;
        ButtonClose.BackColor = System.Drawing.Color.Transparent;
        ButtonClose.BorderRadius = 7;
        ButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
        ButtonClose.CustomizableEdges.BottomRight = false;
        ButtonClose.CustomizableEdges.TopLeft = false;
        ButtonClose.FillColor = System.Drawing.Color.FromArgb(197, 39, 38);
        ButtonClose.IconColor = System.Drawing.Color.White;
        ButtonClose.Location = new System.Drawing.Point(431, -1);
        ButtonClose.Name = "ButtonClose";
        ButtonClose.Size = new System.Drawing.Size(50, 27);
        ButtonClose.TabIndex = 0;
        ButtonClose.TabStop = false;
        LabelH1.AutoSize = true;
        LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        LabelH1.ForeColor = System.Drawing.Color.DimGray;
        LabelH1.Location = new System.Drawing.Point(25, 9);
        LabelH1.Name = "LabelH1";
        LabelH1.Size = new System.Drawing.Size(118, 20);
        LabelH1.TabIndex = 15;
        LabelH1.Text = "Ganti Passwrod";
        LabelH2.AutoSize = true;
        LabelH2.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
        LabelH2.ForeColor = System.Drawing.Color.DimGray;
        LabelH2.Location = new System.Drawing.Point(26, 30);
        LabelH2.Name = "LabelH2";
        LabelH2.Size = new System.Drawing.Size(120, 15);
        LabelH2.TabIndex = 17;
        LabelH2.Text = "Ganti password anda";
        label10.AutoSize = true;
        label10.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label10.Location = new System.Drawing.Point(26, 80);
        label10.Name = "label10";
        label10.Size = new System.Drawing.Size(89, 15);
        label10.TabIndex = 11;
        label10.Text = "Password Lama";
        ButtonSimpan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        ButtonSimpan.Animated = true;
        ButtonSimpan.BorderRadius = 5;
        ButtonSimpan.Cursor = System.Windows.Forms.Cursors.Hand;
        ButtonSimpan.FillColor = System.Drawing.Color.Teal;
        ButtonSimpan.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        ButtonSimpan.ForeColor = System.Drawing.Color.White;
        ButtonSimpan.Location = new System.Drawing.Point(345, 312);
        ButtonSimpan.Name = "ButtonSimpan";
        ButtonSimpan.Size = new System.Drawing.Size(107, 38);
        ButtonSimpan.TabIndex = 6;
        ButtonSimpan.Text = "GANTI";
        ButtonSimpan.Click += new System.EventHandler(ButtonSimpan_Click);
        shapeContainer1.Location = new System.Drawing.Point(0, 0);
        shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
        shapeContainer1.Name = "shapeContainer1";
        shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { ShapeButtonBar });
        shapeContainer1.Size = new System.Drawing.Size(480, 362);
        shapeContainer1.TabIndex = 56;
        shapeContainer1.TabStop = false;
        ShapeButtonBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        ShapeButtonBar.BackColor = System.Drawing.Color.White;
        ShapeButtonBar.BorderColor = System.Drawing.Color.White;
        ShapeButtonBar.Enabled = false;
        ShapeButtonBar.FillColor = System.Drawing.Color.White;
        ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
        ShapeButtonBar.Location = new System.Drawing.Point(-8, 299);
        ShapeButtonBar.Name = "ShapeButtonBar";
        ShapeButtonBar.Size = new System.Drawing.Size(491, 66);
        BorderlessForm1.BorderRadius = 7;
        BorderlessForm1.ContainerControl = this;
        BorderlessForm1.DockIndicatorTransparencyValue = 0.6;
        BorderlessForm1.DragForm = false;
        BorderlessForm1.ResizeForm = false;
        BorderlessForm1.ShadowColor = System.Drawing.Color.DimGray;
        BorderlessForm1.TransparentWhileDrag = true;
        DragControl1.ContainerControl = this;
        DragControl1.DockIndicatorTransparencyValue = 0.6;
        DragControl1.TargetControl = PanelWindowTitle;
        DragControl1.UseTransparentDrag = true;
        TextPwdLama.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        TextPwdLama.Animated = true;
        TextPwdLama.BorderRadius = 5;
        TextPwdLama.Cursor = System.Windows.Forms.Cursors.IBeam;
        TextPwdLama.DefaultText = "";
        TextPwdLama.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
        TextPwdLama.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
        TextPwdLama.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextPwdLama.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextPwdLama.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextPwdLama.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        TextPwdLama.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
        TextPwdLama.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextPwdLama.Location = new System.Drawing.Point(29, 98);
        TextPwdLama.Name = "TextPwdLama";
        TextPwdLama.PasswordChar = '●';
        TextPwdLama.PlaceholderText = "PASSWORD LAMA";
        TextPwdLama.SelectedText = "";
        TextPwdLama.Size = new System.Drawing.Size(423, 36);
        TextPwdLama.TabIndex = 0;
        TextPwdLama.UseSystemPasswordChar = true;
        label1.AutoSize = true;
        label1.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label1.Location = new System.Drawing.Point(26, 144);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(84, 15);
        label1.TabIndex = 58;
        label1.Text = "Password Baru";
        TextPwdBaru.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        TextPwdBaru.Animated = true;
        TextPwdBaru.BorderRadius = 5;
        TextPwdBaru.Cursor = System.Windows.Forms.Cursors.IBeam;
        TextPwdBaru.DefaultText = "";
        TextPwdBaru.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
        TextPwdBaru.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
        TextPwdBaru.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextPwdBaru.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextPwdBaru.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextPwdBaru.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        TextPwdBaru.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
        TextPwdBaru.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextPwdBaru.Location = new System.Drawing.Point(29, 162);
        TextPwdBaru.Name = "TextPwdBaru";
        TextPwdBaru.PasswordChar = '●';
        TextPwdBaru.PlaceholderText = "PASSWORD BARU";
        TextPwdBaru.SelectedText = "";
        TextPwdBaru.Size = new System.Drawing.Size(423, 36);
        TextPwdBaru.TabIndex = 1;
        TextPwdBaru.UseSystemPasswordChar = true;
        TextPwdKonfirm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        TextPwdKonfirm.Animated = true;
        TextPwdKonfirm.BorderRadius = 5;
        TextPwdKonfirm.Cursor = System.Windows.Forms.Cursors.IBeam;
        TextPwdKonfirm.DefaultText = "";
        TextPwdKonfirm.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
        TextPwdKonfirm.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
        TextPwdKonfirm.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextPwdKonfirm.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
        TextPwdKonfirm.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextPwdKonfirm.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        TextPwdKonfirm.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
        TextPwdKonfirm.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
        TextPwdKonfirm.Location = new System.Drawing.Point(28, 226);
        TextPwdKonfirm.Name = "TextPwdKonfirm";
        TextPwdKonfirm.PasswordChar = '●';
        TextPwdKonfirm.PlaceholderText = "KONFIRMASI PASSWORD";
        TextPwdKonfirm.SelectedText = "";
        TextPwdKonfirm.Size = new System.Drawing.Size(424, 36);
        TextPwdKonfirm.TabIndex = 2;
        TextPwdKonfirm.UseSystemPasswordChar = true;
        LabelDinasKel.AutoSize = true;
        LabelDinasKel.BackColor = System.Drawing.SystemColors.Control;
        LabelDinasKel.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        LabelDinasKel.Location = new System.Drawing.Point(26, 208);
        LabelDinasKel.Name = "LabelDinasKel";
        LabelDinasKel.Size = new System.Drawing.Size(117, 15);
        LabelDinasKel.TabIndex = 62;
        LabelDinasKel.Text = "Konfirmasi Password";
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.SystemColors.Control;
        ClientSize = new System.Drawing.Size(480, 362);
        Controls.Add(TextPwdKonfirm);
        Controls.Add(LabelDinasKel);
        Controls.Add(label1);
        Controls.Add(TextPwdBaru);
        Controls.Add(ButtonSimpan);
        Controls.Add(label10);
        Controls.Add(PanelWindowTitle);
        Controls.Add(TextPwdLama);
        Controls.Add(shapeContainer1);
        DoubleBuffered = true;
        Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "UbahPassword";
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Format Sign";
        FormClosed += new System.Windows.Forms.FormClosedEventHandler(UbahPassword_FormClosed);
        Load += new System.EventHandler(UbahPassword_Load);
        PanelWindowTitle.EndInit();
        PanelWindowTitle.ResumeLayout(false);
        PanelWindowTitle.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
