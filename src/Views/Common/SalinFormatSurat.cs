/*
 * Collects a new name and a target OPD for copying the template identified by IdData, then passes
 * them to the template controller. The caller sets IdData, JenisData and NamaLama before showing
 * the dialog, and reads IsDataSaved after it closes. On load, the header and the old name are
 * filled in. The OPD picker is enabled only for user group "0"; other users are fixed to their own
 * OPD.
 */
using System;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Common
{
    public sealed partial class SalinFormatSurat : Form
    {
        private readonly TemplateController _controller = new();
        private readonly OpdController _opdController = new();
        private readonly NotifHelper _notifHelper = new();
        public int IdData;
        public string JenisData;
        public string NamaLama;
        /// <summary>
        /// Stays false unless the controller call succeeds, so a cancelled or failed copy leaves it
        /// unset.
        /// </summary>
        public bool IsDataSaved;

        public SalinFormatSurat()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private void LoadData()
        {
            // Any JenisData other than "SK" or "SH" keeps the designer's header text.
            LabelH2.Text = JenisData switch
            {
                "SK" => "Salin data Format Surat Keluar",
                "SH" => "Salin data Format Surat Khusus",
                _ => LabelH2.Text
            };

            TextNamaSebelum.Text = NamaLama;
            ComboDinas.Enabled = Globals.UserGrup == "0";
            LabelDinas.Enabled = Globals.UserGrup == "0";
            LabelKel.Enabled = Globals.UserGrup == "0";

            // The combo shows this text only; at save time the id comes from Globals.UserOpdId,
            // not from the combo.
            if (Globals.UserGrup != "0") ComboDinas.Text = Globals.UserOpdLengkap;
        }

        private void SalinFormatSurat_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (TextNamaSesudah.Text.Length == 0)
            {
                _notifHelper.MsgBoxWarning("Masukan nama format baru.", "");
                TextNamaSesudah.Focus();
                return;
            }

            if (Globals.UserGrup == "0" && ComboDinas.Text.Length == 0)
            {
                _notifHelper.MsgBoxWarning("Pilih nama OPD.", "");
                ComboDinas.Focus();
                return;
            }

            // Group "0" parses SelectedValue, so ComboDinas must first be filled through the Dinas
            // or Kelurahan link.
            var idOpd = Globals.UserGrup == "0" ? int.Parse(ComboDinas.SelectedValue.ToString()!) : Globals.UserOpdId!.Value;

            // On a false result the dialog stays open so the user can retry.
            if (!await _controller.SalinTemplateSurat(IdData, idOpd, TextNamaSesudah.Text.Trim(), this))
                return;

            IsDataSaved = true;
            Close();
        }

        private void LabelDinas_Click(object sender, EventArgs e)
        {
            LabelDinasKel.Text = "Nama Dinas";
            // "0" and "1" select which list replaces the combo's items; the label above it is
            // renamed to match.
            _opdController.FillComboDinasKel("0", ComboDinas, this);
        }


        private void LabelKel_Click(object sender, EventArgs e)
        {
            LabelDinasKel.Text = "Nama Kelurahan";
            _opdController.FillComboDinasKel("1", ComboDinas, this);
        }
    }
}
