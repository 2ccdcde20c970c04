/*
 * Lets an admin view and edit three WebAPI addresses held by PengaturanController. On load the
 * addresses are fetched asynchronously and copied into the text boxes. Each text change re-enables
 * the save button only if some trimmed input differs from the controller's stored value. Saving
 * checks that no field is blank, hands the trimmed values and this form to the controller, and
 * closes the form only when the controller reports success.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Admin
{
    public sealed partial class PengaturanApi : Form
    {
        /// <summary>
        /// The controller keeps the loaded values that SetButton compares against, so one instance
        /// serves the whole life of the form.
        /// </summary>
        private readonly PengaturanController _controller = new PengaturanController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        // Constructors
        public PengaturanApi()
        {
            InitializeComponent();

            this.BackColor = Globals.PrimaryBgColor;
            this.ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        //validation
        bool ValidasiInput()
        {
            try
            {
                // Trimming makes whitespace-only input count as empty; only the first empty
                // field's message is shown.
                if (this.TextMhDoc.Text.Trim().Length <= 0)
                    throw new Exception("Isi alamat API untuk MHDocuments.");

                if (this.TextBerita.Text.Trim().Length <= 0)
                    throw new Exception("Isi alamat API untuk Berita Kota.");

                if (this.TextCover.Text.Trim().Length <= 0)
                    throw new Exception("Isi alamat API untuk Foto Cover Berita Kota.");

                return true;
            }
            catch (Exception ex)
            {
                _notifHelper.MsgBoxWarning(ex.Message, "");
                return false;
            }
        }

        /// <summary>
        /// Load returns before the fetch ends. Each assignment below fires TextChanged, so
        /// SetButton then sees no difference and leaves the button disabled, unless a stored value
        /// has surrounding spaces.
        /// </summary>
        private async void InitData()
        {
            await _controller.GetPengaturanApi();

            this.TextMhDoc.Text = _controller.ApiMhdoc;
            this.TextBerita.Text = _controller.ApiBerita;
            this.TextCover.Text = _controller.ApiBeritaCover;
        }

        // set button
        void SetButton()
        {
            bool mdoc = _controller.ApiMhdoc != this.TextMhDoc.Text.Trim();
            bool berita = _controller.ApiBerita != this.TextBerita.Text.Trim();
            bool cover = _controller.ApiBeritaCover != this.TextCover.Text.Trim();

            this.ButtonSimpan.Enabled = mdoc || berita || cover;
        }

        // form load
        private void PengaturanApi_Load(object sender, EventArgs e)
        {
            // show data
            InitData();
        }

        // form closed
        private void PengaturanApi_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        // simpan
        private void ButtonSimpan_Click(object sender, EventArgs e)
        {
            // validation
            if (!ValidasiInput())
                return;

            // On failure the form stays open with the edits kept, so the user can retry.
            if (!_controller.SavePengaturanApi(
                this.TextMhDoc.Text.Trim(), 
                this.TextBerita.Text.Trim(),
                this.TextCover.Text.Trim(),
                this))
            {
                _notifHelper.MsgBoxWarning("Gagal simpan pengaturan WebAPI", "");
                return;
            }

            this.Close();
        }

        // text mhdoc changed
        private void TextMhDoc_TextChanged(object sender, EventArgs e)
        {
            SetButton();
        }

        // text berita changed
        private void TextBerita_TextChanged(object sender, EventArgs e)
        {
            SetButton();
        }

        // text cover changed
        private void TextCover_TextChanged(object sender, EventArgs e)
        {
            SetButton();
        }
    }
}
