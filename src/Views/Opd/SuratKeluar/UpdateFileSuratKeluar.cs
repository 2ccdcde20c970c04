/*
 * Dialog for replacing the PDF file of an existing outgoing letter. The caller sets the public
 * fields before showing it. On load, the date, number and subject go into labels, and the
 * controller gets a temp folder unique to this form instance. Picking a file stores its path in
 * the text box's Text and Tag. The update button checks the path, sends it with the letter's
 * identifiers to the controller, and on success sets IsDataSaved and closes. Closing deletes the
 * temp folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Opd.SuratKeluar
{
    public sealed partial class UpdateFileSuratKeluar : Form
    {
        public int IdSurat;
        public int IdTemplate;
        public string UuidSurat;
        public string TanggalSurat;
        public string NomorSurat;
        public string Perihal;
        /// <summary>
        /// Stays false unless the controller reports a successful update, so the caller can check
        /// it after the dialog closes.
        /// </summary>
        public bool IsDataSaved;

        private readonly SuratKeluarController _controller = new SuratKeluarController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// GetTempPath ends with a separator, so appending a random name gives a fresh subfolder
        /// path.
        /// </summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();

        public UpdateFileSuratKeluar()
        {
            InitializeComponent();

            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private bool ValidasiInput()
        {
            try
            {
                // The box is read-only and is filled only together with Tag, so non-empty text
                // means Tag holds the path read at the update call.
                if (TextTautan.Text.Trim().Length == 0)
                {
                    throw new Exception("Pilih file surat.");
                }

                return true;
            }
            catch (Exception e)
            {
                _notifHelper.MsgBoxWarning(e.Message, "");
                return false;
            }
        }

        private void InitData()
        {
            LabelTanggal.Text = TanggalSurat;
            LabelNomor.Text = NomorSurat;
            LabelPerihal.Text = Perihal;

            _controller.WorkFolder = _tempFolder;
        }

        #region == EVENT HANDLER ==

        private void UpdateFileSuratKeluar_Load(object sender, EventArgs e)
        {
            InitData();
        }

        private void UpdateFileSuratKeluar_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (Directory.Exists(_tempFolder))
                {
                    // Removes the folder recursively; any failure is swallowed so closing still
                    // completes.
                    Directory.Delete(_tempFolder, true);
                }
            }
            catch
            {
            }
        }

        private void ButtonTautan_Click(object sender, EventArgs e)
        {
            using OpenFileDialog dialog = new OpenFileDialog()
            {
                Title = "Pilih file surat",
                Filter = "PDF Documents|*.pdf",
            };

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            TextTautan.Text = dialog.FileName;
            TextTautan.Tag = dialog.FileName;
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (!ValidasiInput())
            {
                return;
            }

            // On false the dialog stays open and IsDataSaved is unchanged.
            if (!await _controller.UpdateFileSuratKeluar(IdSurat, IdTemplate,
                UuidSurat, Perihal, TextTautan.Tag.ToString(), this))
            {
                return;
            }

            IsDataSaved = true;
            Close();
        }

        #endregion
    }
}
