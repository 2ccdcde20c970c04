/*
 * Lets an admin choose an office, then an employee, view that employee's stored signature image,
 * and upload a new JPEG or delete the stored one. Clicking the Dinas or Kelurahan label fills
 * ComboDinas through OpdController. Committing an office fills ComboPegawai. Committing an
 * employee loads their info through PegawaiController, sets _isDataFound and downloads the stored
 * signature into _tempFolder. The chosen file's path is kept in PictureBoxSign.Tag, which
 * ValidasiInput checks and ButtonSimpan_Click passes to SignController.UploadSignFile. An employee
 * must be committed before upload or delete, because both depend on _isDataFound.
 */
using System;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Admin
{
    public sealed partial class InputImageSign : Form
    {
        private readonly SignController _controller = new SignController();
        private readonly PegawaiController _pegawaiController = new PegawaiController();
        private readonly OpdController _opdController = new OpdController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// Built once per form instance from the temp path plus a random name, and passed as the
        /// download target for stored signatures.
        /// </summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();

        /// <summary>
        /// Set only when an employee is committed; both ValidasiInput and ButtonHapus_Click refuse
        /// to proceed while it is false.
        /// </summary>
        private bool _isDataFound;

        public InputImageSign()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        /// <summary>
        /// Each check throws, so only the first failing rule is reported: the catch shows its
        /// message as a warning and returns false. For example, with no office chosen the user sees
        /// only the Dinas/Kelurahan prompt, even if no file was picked either.
        /// </summary>
        private bool ValidasiInput()
        {
            try
            {
                if (ComboDinas.Text.Length == 0)
                {
                    throw new Exception("Pilih nama Dinas atau Kelurahan.");
                }

                if (ComboPegawai.Text.Length == 0)
                {
                    throw new Exception("Pilih nama Pegawai.");
                }

                if (!_isDataFound)
                {
                    throw new Exception("Info Pegawai tidak ditemukan.");
                }

                if (string.IsNullOrEmpty(PictureBoxSign.Tag?.ToString()))
                {
                    throw new Exception("Pilih file foto/gambar eSign Pegawai.");
                }

                return true;
            }
            catch (Exception ex)
            {
                _notifHelper.MsgBoxWarning(ex.Message, "");
                return false;
            }
        }

        private void InputImageSign_Load(object sender, EventArgs e)
        {
            // do nothing
        }

        /// <summary>
        /// The code "0" goes with the Dinas caption and "1" with Kelurahan in LabelKel_Click; both
        /// refill the same ComboDinas.
        /// </summary>
        private void LabelDinas_Click(object sender, EventArgs e)
        {
            LabelDinasKel.Text = @"Nama Dinas";
            _opdController.FillComboDinasKel("0", ComboDinas, this);
        }

        private void LabelKel_Click(object sender, EventArgs e)
        {
            LabelDinasKel.Text = @"Nama Kelurahan";
            _opdController.FillComboDinasKel("1", ComboDinas, this);
        }

        /// <summary>
        /// After a successful upload the employee selection, Tag and preview are cleared, so the
        /// next upload needs a new employee commit and a new file.
        /// </summary>
        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (!ValidasiInput()) return;

            // The employee id comes from SelectedValue parsed as an int; the image sent is the
            // path held in Tag, not the shown bitmap.
            var uploadSuccess = await _controller.UploadSignFile(
                int.Parse(ComboPegawai.SelectedValue.ToString()),
                PictureBoxSign.Tag.ToString(),
                this
            );

            if (!uploadSuccess) return;

            ComboPegawai.SelectedIndex = -1;
            ComboPegawai.Text = "";
            PictureBoxSign.Tag = null;
            PictureBoxSign.Image?.Dispose();
            PictureBoxSign.Image = Properties.Resources.sign_grey;

            LabelNamaPegawai.Visible = false;
            LabelNikPegawai.Visible = false;
            PictureBoxSign.Visible = false;
        }

        private void PictureBoxSign_Click(object sender, EventArgs e)
        {
            using (var fileDialog = new OpenFileDialog
            {
                Title = @"Pilih file eSign",
                Filter = @"JPEG file|*.jpg"
            })
            {
                if (fileDialog.ShowDialog() != DialogResult.OK)
                    return;

                // The path kept in Tag, not the shown image, is what the upload sends and what
                // validation checks. A copy is shown, so the file is not kept locked.
                PictureBoxSign.Tag = fileDialog.FileName;
                PictureBoxSign.Image?.Dispose();
                using (var image = System.Drawing.Image.FromFile(fileDialog.FileName)) PictureBoxSign.Image = new System.Drawing.Bitmap(image);
            }
        }

        /// <summary>
        /// Runs only when an office is actually chosen; its SelectedValue, parsed as an int, picks
        /// which employees fill ComboPegawai.
        /// </summary>
        private void ComboDinas_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (ComboDinas.Text != string.Empty)
            {
                _pegawaiController.FillComboPegawai
                (
                    int.Parse(ComboDinas.SelectedValue.ToString()),
                    ComboPegawai,
                    this
                );
            }
        }

        /// <summary>
        /// Image and Tag are reset first, so a file picked for the previous employee can never be
        /// uploaded for this one.
        /// </summary>
        private async void ComboPegawai_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (ComboPegawai.Text != string.Empty)
            {
                PictureBoxSign.Image?.Dispose();
                PictureBoxSign.Image = Properties.Resources.sign_grey;
                PictureBoxSign.Tag = null;

                _pegawaiController.GetInfoPegawai(
                    int.Parse(ComboPegawai.SelectedValue.ToString()), this);

                // The employee counts as found only if both the full name and the login name came
                // back non-empty.
                if (string.IsNullOrEmpty(_pegawaiController.NamaLengkap) ||
                    string.IsNullOrEmpty(_pegawaiController.NamaLogin))
                {
                    _isDataFound = false;
                }
                else
                {
                    LabelNamaPegawai.Text = _pegawaiController.NamaLengkap;
                    LabelNikPegawai.Text = _pegawaiController.NamaLogin;
                    _isDataFound = true;
                }

                LabelNamaPegawai.Visible = _isDataFound;
                LabelNikPegawai.Visible = _isDataFound;
                PictureBoxSign.Visible = _isDataFound;

                // The stored signature is shown; Tag stays empty, so only a newly chosen file is
                // uploaded.
                var stored = _isDataFound ? await _controller.DownloadSignFile(_tempFolder,
                    int.Parse(ComboPegawai.SelectedValue.ToString()), this) : null;
                // A null result leaves the grey placeholder set at the start of this handler.
                if (stored != null) PictureBoxSign.Image = System.Drawing.Image.FromFile(stored);
            }
        }

        private async void ButtonHapus_Click(object sender, EventArgs e)
        {
            // Deleting needs the same committed, found employee that upload needs.
            if (ComboPegawai.Text.Length == 0 || !_isDataFound)
            {
                _notifHelper.MsgBoxWarning("Pilih nama Pegawai.", "");
                return;
            }

            // On success only Tag and the image are reset; the name labels stay visible.
            if (!await _controller.HapusSignFile(int.Parse(ComboPegawai.SelectedValue.ToString()), this)) return;
            PictureBoxSign.Tag = null;
            PictureBoxSign.Image = Properties.Resources.sign_grey;
        }
    }
}
