using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Opd.MultiDokumen
{
    /// <summary>
    /// New multi-document letter: its date, description and the box where each signer's image goes
    /// (page, 0 = first; x and y in points from the page's left and bottom edges; width and height).
    /// IsDataSaved tells the list to reload.
    /// </summary>
    public sealed partial class InputMultiDokumen : Form
    {
        private readonly MultiDokumenController _controller = new MultiDokumenController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public bool IsDataSaved;

        public InputMultiDokumen()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (TextKet.Text.Trim().Length == 0)
            {
                _notifHelper.MsgBoxWarning("Isi keterangan dokumen.", "");
                return;
            }

            IsDataSaved = await _controller.SimpanSuratKhusus(DateTanggal.Value.ToString("yyyy-MM-dd"), TextKet.Text.Trim(),
                (int)NumericPage.Value, (int)NumericX.Value, (int)NumericY.Value, (int)NumericWidth.Value,
                (int)NumericHeight.Value, 0, 0, 0, 0, this);
            if (IsDataSaved) Close();
        }
    }
}
