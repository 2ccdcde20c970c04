namespace id.go.torlator.mhdoc.Views.Common;

partial class Login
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

    private void InitializeComponent()
    {
        LabelH1 = new System.Windows.Forms.Label();
        LabelNik = new System.Windows.Forms.Label();
        LabelPassword = new System.Windows.Forms.Label();
        TextNik = new Guna.UI2.WinForms.Guna2TextBox();
        TextPassword = new Guna.UI2.WinForms.Guna2TextBox();
        ButtonMasuk = new Guna.UI2.WinForms.Guna2Button();
        shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
        ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
        SuspendLayout();
        // 
        // LabelH1
        // 
        LabelH1.AutoSize = true;
        LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
        LabelH1.ForeColor = System.Drawing.Color.DimGray;
        LabelH1.Location = new System.Drawing.Point(25, 15);
        LabelH1.Name = "LabelH1";
        LabelH1.Text = "Masuk e-Office";
        // 
        // LabelNik
        // 
        LabelNik.AutoSize = true;
        LabelNik.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        LabelNik.Location = new System.Drawing.Point(25, 55);
        LabelNik.Name = "LabelNik";
        LabelNik.Text = "N.I.K";
        // 
        // TextNik
        // 
        TextNik.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        TextNik.Location = new System.Drawing.Point(25, 75);
        TextNik.MaxLength = 30;
        TextNik.Name = "TextNik";
        TextNik.Size = new System.Drawing.Size(300, 30);
        TextNik.TabIndex = 0;
        // 
        // LabelPassword
        // 
        LabelPassword.AutoSize = true;
        LabelPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        LabelPassword.Location = new System.Drawing.Point(25, 115);
        LabelPassword.Name = "LabelPassword";
        LabelPassword.Text = "Password";
        // 
        // TextPassword
        // 
        TextPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        TextPassword.Location = new System.Drawing.Point(25, 135);
        TextPassword.Name = "TextPassword";
        TextPassword.PasswordChar = '●';
        TextPassword.Size = new System.Drawing.Size(300, 30);
        TextPassword.TabIndex = 1;
        // 
        // ButtonMasuk
        // 
        ButtonMasuk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        ButtonMasuk.BorderRadius = 5;
        ButtonMasuk.FillColor = System.Drawing.Color.DodgerBlue;
        ButtonMasuk.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
        ButtonMasuk.ForeColor = System.Drawing.Color.White;
        ButtonMasuk.Location = new System.Drawing.Point(225, 197);
        ButtonMasuk.Name = "ButtonMasuk";
        ButtonMasuk.Size = new System.Drawing.Size(100, 38);
        ButtonMasuk.TabIndex = 2;
        ButtonMasuk.Text = "MASUK";
        ButtonMasuk.Click += new System.EventHandler(ButtonMasuk_Click);
        // 
        // shapeContainer1
        // 
        shapeContainer1.Location = new System.Drawing.Point(0, 0);
        shapeContainer1.Name = "shapeContainer1";
        shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { ShapeButtonBar });
        shapeContainer1.Size = new System.Drawing.Size(350, 250);
        shapeContainer1.TabStop = false;
        // 
        // ShapeButtonBar
        // 
        ShapeButtonBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        ShapeButtonBar.BorderColor = System.Drawing.Color.Transparent;
        ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
        ShapeButtonBar.Location = new System.Drawing.Point(0, 185);
        ShapeButtonBar.Name = "ShapeButtonBar";
        ShapeButtonBar.Size = new System.Drawing.Size(350, 65);
        // 
        // Login
        // 
        AcceptButton = ButtonMasuk;
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(350, 250);
        Controls.Add(ButtonMasuk);
        Controls.Add(TextPassword);
        Controls.Add(LabelPassword);
        Controls.Add(TextNik);
        Controls.Add(LabelNik);
        Controls.Add(LabelH1);
        Controls.Add(shapeContainer1);
        Font = new System.Drawing.Font("Segoe UI", 9F);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Login";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Login";
        ResumeLayout(false);
        PerformLayout();
    }

    private System.Windows.Forms.Label LabelH1;
    private System.Windows.Forms.Label LabelNik;
    private System.Windows.Forms.Label LabelPassword;
    private Guna.UI2.WinForms.Guna2TextBox TextNik;
    private Guna.UI2.WinForms.Guna2TextBox TextPassword;
    private Guna.UI2.WinForms.Guna2Button ButtonMasuk;
    private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
}
