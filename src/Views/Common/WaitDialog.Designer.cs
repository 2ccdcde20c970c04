using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace id.go.torlator.mhdoc.Views.Common;

public sealed partial class WaitDialog : Form
{
    private IContainer components;

    private Guna2BorderlessForm BorderlessForm1;

    private Guna2DragControl DragControl1;

    private Guna2WinProgressIndicator guna2WinProgressIndicator1;

    private Label LabelPesan;

    private Label label1;

    public string Pesan = "Memproses Data";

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitDialog));
        BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(components);
        DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(components);
        guna2WinProgressIndicator1 = new Guna.UI2.WinForms.Guna2WinProgressIndicator();
        label1 = new System.Windows.Forms.Label();
        LabelPesan = new System.Windows.Forms.Label();
        SuspendLayout();
        BorderlessForm1.BorderRadius = 7;
        BorderlessForm1.ContainerControl = this;
        BorderlessForm1.DragForm = false;
        BorderlessForm1.ResizeForm = false;
        BorderlessForm1.ShadowColor = System.Drawing.Color.DimGray;
        DragControl1.ContainerControl = this;
        guna2WinProgressIndicator1.AutoStart = true;
        guna2WinProgressIndicator1.BackColor = System.Drawing.Color.Transparent;
        guna2WinProgressIndicator1.CircleSize = 1f;
        guna2WinProgressIndicator1.Location = new System.Drawing.Point(22, 44);
        guna2WinProgressIndicator1.Name = "guna2WinProgressIndicator1";
        guna2WinProgressIndicator1.Size = new System.Drawing.Size(65, 65);
        guna2WinProgressIndicator1.TabIndex = 11;
        guna2WinProgressIndicator1.Click += new System.EventHandler(guna2WinProgressIndicator1_Click);
        label1.AutoSize = true;
        label1.Font = new System.Drawing.Font("Segoe UI", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        label1.ForeColor = System.Drawing.Color.DimGray;
        label1.Location = new System.Drawing.Point(100, 49);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(205, 30);
        label1.TabIndex = 16;
        label1.Text = "Harap Menunggu...";
        label1.Click += new System.EventHandler(label1_Click);
        LabelPesan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        LabelPesan.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        LabelPesan.ForeColor = System.Drawing.Color.DimGray;
        LabelPesan.Location = new System.Drawing.Point(101, 79);
        LabelPesan.Name = "LabelPesan";
        LabelPesan.Size = new System.Drawing.Size(299, 20);
        LabelPesan.TabIndex = 17;
        LabelPesan.Text = "#pesan#";
        LabelPesan.Click += new System.EventHandler(LabelPesan_Click);
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(425, 150);
        Controls.Add(LabelPesan);
        Controls.Add(label1);
        Controls.Add(guna2WinProgressIndicator1);
        DoubleBuffered = true;
        Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "WaitDialog";
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Pilih Data";
        Load += new System.EventHandler(WaitDialog_Load);
        ResumeLayout(false);
        PerformLayout();
    }
}
