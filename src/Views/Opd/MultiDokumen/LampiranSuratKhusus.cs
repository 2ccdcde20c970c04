/*
 * Lists the files of one letter in DataGGC when the form loads. On BUKA or a cell double click, it
 * hands the selected row's file_id, uuid and flg to MultiDokumenController together with a private
 * temp folder. SuratId has to be set before the form is shown, because Load reads it once to fill
 * the grid. Downloads land in that folder, which is removed with its contents when the form
 * closes, and any error from the removal is swallowed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Views.Opd.MultiDokumen
{
    /// <summary>
    /// The files of a multi-document letter (SuratId, set by the caller). BUKA or a double click
    /// downloads the chosen file: a signed one is offered for saving, any other opened.
    /// </summary>
    public sealed partial class LampiranSuratKhusus : Form
    {
        private readonly MultiDokumenController _controller = new MultiDokumenController();
        /// <summary>
        /// A fresh random subfolder name under the temp path, so each open form downloads into its
        /// own folder.
        /// </summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();

        public int SuratId;

        public LampiranSuratKhusus()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private void LampiranSuratKhusus_Load(object sender, EventArgs e)
        {
            _controller.GetListFileSurat(SuratId, DataGGC, this);
        }

        private void LampiranSuratKhusus_FormClosed(object sender, FormClosedEventArgs e)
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

        private void DataGGC_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            ButtonBuka_Click(sender, e);
        }

        private void ButtonBuka_Click(object sender, EventArgs e)
        {
            if (DataGGC.CurrentRecordRow == null) return;
            _controller.DownloadFileDokumen(DataGridHelper.GetCellValue<int>(DataGGC, "file_id"),
                DataGridHelper.GetCellValueString(DataGGC, "uuid"), DataGridHelper.GetCellValueString(DataGGC, "flg"),
                _tempFolder, this);
        }
    }
}
