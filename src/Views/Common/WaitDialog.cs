/*
 * Busy dialog showing a fixed heading and a message taken from the public Pesan field. Set Pesan
 * before the form loads, because Load centres the form on its parent and then copies Pesan into
 * LabelPesan only once.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Common;

public sealed partial class WaitDialog : Form
{
    public WaitDialog()
    {
        InitializeComponent();
        BackColor = Globals.PrimaryBgColor;
    }

    private void LoadData()
    {
        LabelPesan.Text = Pesan;
    }

    private void WaitDialog_Load(object sender, EventArgs e)
    {
        CenterToParent();
        LoadData();
    }

    private void LabelPesan_Click(object sender, EventArgs e)
    {
    }

    private void label1_Click(object sender, EventArgs e)
    {
    }

    private void guna2WinProgressIndicator1_Click(object sender, EventArgs e)
    {
    }
}
