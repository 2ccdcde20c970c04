/*
 * Lists the attachments of one record and lets the user open or save them through
 * SuratMasukController. The caller sets DataId and JenisData before load. Only JenisData "SM"
 * passes the list to the controller, and every file action checks the same value, so any other
 * value leaves the window empty and inert. Every download call gets a temporary folder path
 * specific to this form, and that folder is deleted with its contents when the form closes.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Common
{
    public sealed partial class DaftarLampiran : Form
    {
        public int DataId;
        public string JenisData;
        private readonly SuratMasukController _suratMasukController = new SuratMasukController();
        private readonly NotifHelper _notifHelper =new NotifHelper();

        /// <summary>
        /// The temp path plus a random file name gives a folder name unique to this form instance.
        /// This form never creates the folder, which is why the close handler checks that it exists
        /// first.
        /// </summary>
        private readonly string _tempFolder = System.IO.Path.GetTempPath() + System.IO.Path.GetRandomFileName();

        public DaftarLampiran()
        {
            InitializeComponent();

            BackColor = Globals.PrimaryBgColor;

            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void LoadData()
        {
            if (JenisData == "SM")
            {
                // The list view itself is passed to the controller, and the file actions below
                // read the selected item's Tag as the file reference.
                _suratMasukController.GetSuratMasukFiles(DataId, ListViewFiles, this);
                LabelH2.Text = "Daftar lampiran Surat Masuk";
            }
        }

        private void DaftarLampiran_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        #region FORM EVENTS

        /// <summary>
        /// Deletes the temporary folder and everything in it. Any exception, such as one caused by
        /// a file still open elsewhere, is swallowed so that closing is not interrupted.
        /// </summary>
        private void DaftarLampiran_FormClosed(object sender, FormClosedEventArgs e)
        {
            // delete folder
            try
            {
                if (System.IO.Directory.Exists(_tempFolder))
                {
                    System.IO.Directory.Delete(_tempFolder, true);
                }
            }
            catch (Exception)
            {
            }
        }

        private void DaftarLampiran_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var msg = "Klik dua kali pada file lampiran untuk membuka file.\r\n" +
                      "\r\n" +
                      "Klik kanan pada file lampiran akan menampilkan pilihan untuk membuka atau menyimpan file tersebut.";

            _notifHelper.MsgBoxSilent(msg, this.Text);
        }

        private void ButtonTutup_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ListViewFiles_DoubleClick(object sender, EventArgs e)
        {
            if (JenisData == "SM")
            {
                // The last argument is true here and in the open menu item, but false in the save
                // menu item; that flag is the only difference between the three calls.
                _suratMasukController.DownloadFileLampiran(_tempFolder, ListViewFiles.SelectedItems[0].Tag.ToString(),
                    this, true);
            }
        }

        private void ListViewFiles_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu appears only when the right-click lands inside the focused item's
                // bounds, so right-clicking empty space in the list shows nothing.
                if (ListViewFiles.FocusedItem != null && ListViewFiles.FocusedItem.Bounds.Contains(e.Location))
                {
                    cmsFile.Show(Cursor.Position);
                }
            }
        }

        private void TsmBukaFile_Click(object sender, EventArgs e)
        {
            if (JenisData == "SM")
            {
                _suratMasukController.DownloadFileLampiran(_tempFolder, ListViewFiles.SelectedItems[0].Tag.ToString(), this, true);
            }
        }

        private void TsmDownloadFile_Click(object sender, EventArgs e)
        {
            if (JenisData == "SM")
            {
                _suratMasukController.DownloadFileLampiran(_tempFolder, ListViewFiles.SelectedItems[0].Tag.ToString(),
                    this, false);
            }
        }

        #endregion
    }
}
