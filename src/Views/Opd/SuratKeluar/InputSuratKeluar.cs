/*
 * Collects an outgoing letter's date, number, subject, recipient, template, message and attached
 * file, then saves it through a controller. On load it sets the date to now, fills the template
 * list and hands the controller a temporary work folder path. Choosing a template refills the
 * recipient list for that template. Sending validates first and closes the form only when the
 * controller reports success. On close the temporary folder, if it exists, is deleted.
 */
using System;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Extensions;

namespace id.go.torlator.mhdoc.Views.Opd.SuratKeluar
{
    public sealed partial class InputSuratKeluar : Form
    {
        #region Global Variables

        /// <summary>
        /// Becomes true only after a successful save, just before Close, so callers can read it
        /// once the form has closed.
        /// </summary>
        public bool IsDataSaved;
        private readonly SuratKeluarController _controller = new SuratKeluarController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// A random name under the system temp path. This form never creates the folder; it only
        /// passes the path on and deletes the folder on close.
        /// </summary>
        private readonly string _tempFolder = System.IO.Path.GetTempPath()
                                              + System.IO.Path.GetRandomFileName();

        #endregion

        public InputSuratKeluar()
        {
            InitializeComponent();

            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        /// <summary>
        /// Checks the fields in order and warns about the first empty one only. The exception just
        /// carries that message to the single catch, which returns false.
        /// </summary>
        private bool ValidasiInput()
        {
            try
            {
                if (TextNomorSurat.Text.Trim().Length == 0) throw new Exception("Isi nomor surat.");
                if (TextPerihal.Text.Trim().Length == 0) throw new Exception("Isi perihal surat.");
                if (ComboPenerima.Text.Trim().Length == 0) throw new Exception("Pilih penerima surat.");
                if (ComboTemplate.Text.Trim().Length == 0) throw new Exception("Pilih jenis surat.");
                if (TextTautan.Text.Trim().Length == 0) throw new Exception("Pilih file surat.");
                return true;
            }
            catch (Exception ex)
            {
                _notifHelper.MsgBoxWarning(ex.Message, "");
                return false;
            }
        }

        private void InitData()
        {
            DateTimeTanggal.Value = System.DateTime.Now;
            _controller.FillComboTemplateSurat(ComboTemplate, this);

            // Load runs this, so the work folder is set before any save can start.
            _controller.WorkFolder = _tempFolder;
        }

        #region Form Event

        private void InputSuratKeluar_Load(object sender, EventArgs e)
        {
            InitData();
        }

        private void InputSuratKeluar_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Deletes the folder recursively. Any error is swallowed so closing is not
                // blocked.
                if (Directory.Exists(_tempFolder)) Directory.Delete(_tempFolder, true);
            }
            catch (Exception)
            {
            }
        }

        private void ButtonTautan_Click(object sender, EventArgs e)
        {
            using (var f = new OpenFileDialog
            {
                Title = "Pilih file surat",
                Filter = "Word Documents|*.doc;*.docx|Excel Workbook|*.xls;*.xlsx|PDF Documents|*.pdf"
            })
            {
                if (f.ShowDialog() != DialogResult.OK) return;

                TextTautan.Text = f.FileName;
                // Tag keeps the chosen path, and the save reads Tag rather than Text.
                TextTautan.Tag = f.FileName;
            }
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (!ValidasiInput()) return;

            // The template and recipient combos' SelectedValue are parsed as ints. The letter
            // number is passed untrimmed, while the subject and message are trimmed.
            var result = await _controller.SimpanSuratKeluar(DateTimeTanggal.Value.ToMySqlDate(),
                    TextNomorSurat.Text,
                    TextPerihal.Text.Trim(),
                    int.Parse(ComboPenerima.SelectedValue.ToString()),
                    TextPesan.Text.Trim(),
                    int.Parse(ComboTemplate.SelectedValue.ToString()),
                    TextTautan.Tag.ToString(), this);

            // On failure the form stays open with the input kept.
            if (!result) return;

            IsDataSaved = true;
            Close();
        }

        #endregion

        private void ComboJenis_SelectionChangeCommitted(object sender, EventArgs e)
        {

            // The recipient list depends on the chosen template's id, so it is refilled only when
            // a template is selected.
            if (ComboTemplate.Text.Length > 0)
                _controller.FillComboPenerimaBaru(int.Parse(ComboTemplate.SelectedValue.ToString()), ComboPenerima, this);
        }
    }
}
