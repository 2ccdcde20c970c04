/*
 * Manages letter templates in the top grid and the sign layouts of the selected template in a
 * lower grid. Picking a template row stores its id, name and file name and then reloads the
 * layouts. Picking a layout row stores its id and name. Edit, copy, download, delete and test-sign
 * first check these fields with IsSelected, and each reloads only its own grid after a successful
 * dialog or call. One temp folder path, made when the window is built, is used for both downloads
 * and test signing.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Admin;
using id.go.torlator.mhdoc.Views.Core;
using id.go.torlator.mhdoc.Views.Opd.Disposisi;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Views.Common
{
    /// <summary>
    /// Letter templates (every one for the administrator, IsAdmin; else the user's OPD's and the
    /// shared ones) and, below, the sign layouts of the selected one.
    /// </summary>
    public sealed class DataFormatSurat : ListWindow
    {
        public bool IsAdmin;

        private readonly TemplateController _controller = new TemplateController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// GetTempPath ends with a separator, so this is a random-named path inside the temp
        /// folder. It stays the same for the life of the window.
        /// </summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();
        private readonly GridGroupingControl SignGGC = new GridGroupingControl { Name = "SignGGC", Dock = DockStyle.Fill };
        private readonly Guna2Button ButtonUbah = NewButton("ButtonUbah", "UBAH", Color.DarkOrange);
        private readonly Guna2Button ButtonSalin = NewButton("ButtonSalin", "SALIN", Color.SteelBlue);
        private readonly Guna2Button ButtonDownload = NewButton("ButtonDownload", "DOWNLOAD", Color.Teal);
        private readonly Guna2Button ButtonTestSign = NewButton("ButtonTestSign", "TEST SIGN", Color.MediumPurple);
        private readonly Guna2Button ButtonTambahSign = NewButton("ButtonTambahSign", "TAMBAH SIGN", Color.DodgerBlue);
        private readonly Guna2Button ButtonUbahSign = NewButton("ButtonUbahSign", "UBAH SIGN", Color.DarkOrange);
        private readonly Guna2Button ButtonHapusSign = NewButton("ButtonHapusSign", "HAPUS SIGN", Color.Firebrick);

        private int? _idData;
        private string _namaFormat;
        private string _namaFile;
        private int? _idSign;
        private string _namaSign;

        public DataFormatSurat() : base("Format Surat")
        {
            var buttonBar = ButtonTambah.Parent;
            buttonBar.Controls.AddRange(new Control[] { ButtonUbah, ButtonSalin, ButtonDownload, ButtonTestSign });
            // UBAH moves to index 1. Then Refresh and Tutup are each moved to the last index in
            // turn, so Tutup ends last with Refresh just before it, after the added buttons.
            buttonBar.Controls.SetChildIndex(ButtonUbah, 1);
            buttonBar.Controls.SetChildIndex(ButtonRefresh, buttonBar.Controls.Count - 1);
            buttonBar.Controls.SetChildIndex(ButtonTutup, buttonBar.Controls.Count - 1);

            var signBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 50, Padding = new Padding(10, 6, 0, 0) };
            signBar.Controls.AddRange(new Control[] { ButtonTambahSign, ButtonUbahSign, ButtonHapusSign });
            foreach (Control button in signBar.Controls) button.Width = 130;
            var panelSign = new Panel { Dock = DockStyle.Bottom, Height = 260 };
            // The grid is added before the bar. Docking runs from the last-added control, so the
            // bar takes the top first and the grid fills the rest.
            panelSign.Controls.Add(SignGGC);
            panelSign.Controls.Add(signBar);
            Controls.Add(panelSign);

            ButtonTambah.Click += (sender, e) => InputFormat(false);
            ButtonUbah.Click += (sender, e) => InputFormat(true);
            ButtonHapus.Click += async (sender, e) =>
            {
                // The && means delete runs only with a selected template, and the list reloads
                // only when it returns true.
                if (IsSelected(_idData) && await _controller.HapusDataTemplateSurat(_idData.Value, _namaFormat, this)) LoadData();
            };
            ButtonSalin.Click += (sender, e) =>
            {
                if (!IsSelected(_idData)) return;
                // The kind sent to the copy dialog is always "SK", whatever the template.
                using (var form = new SalinFormatSurat { IdData = _idData.Value, JenisData = "SK", NamaLama = _namaFormat })
                {
                    form.ShowDialog(this);
                    if (form.IsDataSaved) LoadData();
                }
            };
            ButtonDownload.Click += async (sender, e) =>
            {
                if (IsSelected(_idData)) await _controller.DownloadFileTemplate(_tempFolder, _idData.Value, _namaFile, this);
            };
            ButtonTestSign.Click += (sender, e) => TestSign();
            ButtonTambahSign.Click += (sender, e) => InputSign(false);
            ButtonUbahSign.Click += (sender, e) => InputSign(true);
            ButtonHapusSign.Click += async (sender, e) =>
            {
                if (IsSelected(_idSign) && await _controller.HapusDataTemplateSign(_idSign.Value, _namaSign, this)) LoadDataSign();
            };

            DataGGC.SelectedRecordsChanged += (sender, e) =>
            {
                _idData = DataGridHelper.GetCellValue<int?>(DataGGC, "template_id");
                _namaFormat = DataGridHelper.GetCellValueString(DataGGC, "Nama Format");
                _namaFile = DataGridHelper.GetCellValueString(DataGGC, "nama_file");
                // Each template selection refreshes the layout grid and drops any layout id picked
                // before.
                LoadDataSign();
            };
            SignGGC.SelectedRecordsChanged += (sender, e) =>
            {
                _idSign = DataGridHelper.GetCellValue<int?>(SignGGC, "tsign_id");
                _namaSign = DataGridHelper.GetCellValueString(SignGGC, "Grup/Nama Pegawai");
            };
        }

        protected override void LoadData()
        {
            // With the id cleared, the LoadDataSign call below empties and hides the layout grid.
            // This holds unless a selection change during the fill sets the id again.
            _idData = null;
            _controller.GetDataTemplateSurat(DataGGC, this);
            LoadDataSign();
        }

        private void LoadDataSign()
        {
            // A reload always forgets the selected layout, so layout actions need a new pick.
            _idSign = null;
            // When the template grid is hidden, the layout grid is hidden too, even if an id is
            // still set.
            if (_idData.HasValue && DataGGC.Visible)
            {
                _controller.GetDataTemplateSign(_idData.Value, SignGGC, this);
            }
            else
            {
                SignGGC.DataSource = null;
                SignGGC.Visible = false;
            }
        }

        private bool IsSelected(int? id)
        {
            // Returns false and warns when nothing is selected, so callers can stop with a single
            // check.
            if (id.HasValue) return true;
            _notifHelper.MsgBoxWarning("Pilih data terlebih dahulu.", "");
            return false;
        }

        private void InputFormat(bool isEdit)
        {
            if (isEdit && !IsSelected(_idData)) return;
            // When adding, IdData carries the selected template's id, or 0 with none; IsEdit tells
            // the form which case it is.
            using (var form = new InputFormatSurat { IsAdmin = IsAdmin, IsEdit = isEdit, IdData = _idData ?? 0 })
            {
                form.ShowDialog(this);
                if (form.IsDataSaved) LoadData();
            }
        }

        /// <summary>A new layout takes the template's id, an edited one its own (tsign_id).</summary>
        private void InputSign(bool isEdit)
        {
            // The id that is checked is the same one that is read below, so .Value never runs on a
            // null.
            if (!IsSelected(isEdit ? _idSign : _idData)) return;
            using (var form = new FormatSignByPegawai { IsEdit = isEdit, IdData = isEdit ? _idSign.Value : _idData.Value })
            {
                form.ShowDialog(this);
                if (form.IsDataSaved) LoadDataSign();
            }
        }

        /// <summary>
        /// Signs a letter made from the selected template, as the signer of the selected layout
        /// would: the template's QR and the layout's sign tag and size.
        /// </summary>
        private async void TestSign()
        {
            // Both a template and a layout must be picked. If the template check fails, its
            // warning is shown and the layout is not checked.
            if (!IsSelected(_idData) || !IsSelected(_idSign)) return;
            string file;
            using (var dialog = new OpenFileDialog
                   {
                       Title = "Pilih file surat",
                       Filter = "PDF|*.pdf|Word Documents|*.doc;*.docx|Excel Workbook|*.xls;*.xlsx"
                   })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                file = dialog.FileName;
            }

            string nik, passKey;
            using (var form = new SignPassphrase())
            {
                form.ShowDialog(this);
                nik = form.ResultNik;
                passKey = form.ResultPass;
            }
            // A null NIK from the passphrase dialog means the user gave no credentials, so nothing
            // is signed.
            if (nik == null) return;

            // These two calls must both succeed before the Qr and Sign values are read below.
            // Those controller properties are only read after both return true.
            if (!await _controller.EditDataTemplateSurat(_idData.Value, this) || !await _controller.EditTemplateSign(_idSign.Value, this)) return;
            // qr_page counts pages from 0, the test stamping from 1.
            await _controller.TestSignSurat(_tempFolder, nik, passKey, file, _controller.QrPage + 1, _controller.QrX, _controller.QrY,
                _controller.QrSize, _controller.SignTag, _controller.SignW, _controller.SignH, this);
        }
    }
}
