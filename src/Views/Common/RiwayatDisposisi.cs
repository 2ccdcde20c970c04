/*
 * Shows one letter's routing history in a grid. The caller sets SuratId and JenisSurat, and on
 * Load the controller fills DataGGC with that letter's steps.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Common
{
    /// <summary>
    /// Routing history of one letter: SuratId and its JenisSurat ("SM", "SK", "SH", "SL"), oldest
    /// step first.
    /// </summary>
    public sealed partial class RiwayatDisposisi : Form
    {
        private readonly DisposisiController _controller = new DisposisiController();

        public int SuratId;
        public string JenisSurat;

        public RiwayatDisposisi()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void RiwayatDisposisi_Load(object sender, EventArgs e)
        {
            // Runs at Load, so SuratId and JenisSurat must be set before Show or ShowDialog;
            // values set afterwards are not read.
            _controller.GetRiwayatDisposisiSurat(SuratId, JenisSurat, DataGGC, this);
        }

        private void ButtonTutup_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
