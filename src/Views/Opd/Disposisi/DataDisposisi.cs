/*
 * List screen for the routing steps of one letter kind, fixed at construction. The direction
 * combo's index, as "0" or "1", goes to the controller method matching the kind, and KP or any
 * unknown code falls to the kenpa controller. BUKA (the relabelled TAMBAH button) and a double
 * click both run Buka. Buka builds the kind's dialog from the current row, shows it modally,
 * disposes it and reloads the list.
 */
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Core;
using id.go.torlator.mhdoc.Views.Opd.SuratKenpa;

namespace id.go.torlator.mhdoc.Views.Opd.Disposisi
{
    /// <summary>
    /// Routing steps of one kind of letter (SM surat masuk, SK surat keluar, SH multi dokumen, SL
    /// kirim dokumen, KP kenpa) received by (KOTAK MASUK) or sent by (KOTAK KELUAR) the user; BUKA
    /// or a double click opens the chosen step in the kind's dialog.
    /// </summary>
    public sealed class DataDisposisi : ListWindow
    {
        private readonly DisposisiController _controller = new DisposisiController();
        private readonly KenpaController _kenpaController = new KenpaController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        private readonly Guna2ComboBox ComboJenis = new Guna2ComboBox { Name = "ComboJenis", DropDownStyle = ComboBoxStyle.DropDownList, Size = new Size(150, 30) };
        /// <summary>
        /// Any value other than SM, SK, SH or SL is handled as kenpa in both LoadData and
        /// NewDetail.
        /// </summary>
        private readonly string _jenisSurat;

        public DataDisposisi(string jenisSurat, string title) : base(title)
        {
            _jenisSurat = jenisSurat;
            ButtonTambah.Text = "BUKA";
            ButtonHapus.Visible = false;
            ComboJenis.Items.AddRange(new object[] { "KOTAK MASUK", "KOTAK KELUAR" });
            ComboJenis.SelectedIndex = 0;
            // Added after TUTUP in the base button row.
            ButtonTutup.Parent.Controls.Add(ComboJenis);

            ComboJenis.SelectedIndexChanged += (sender, e) => LoadData();
            ButtonTambah.Click += (sender, e) => Buka();
            DataGGC.TableControlCellDoubleClick += (sender, e) => Buka();
        }

        protected override void LoadData()
        {
            // Sends "0" for KOTAK MASUK and "1" for KOTAK KELUAR, passed to the controllers as
            // text.
            var jenisDisposisi = ComboJenis.SelectedIndex.ToString();
            switch (_jenisSurat)
            {
                case "SM":
                    _controller.GetDisposisiSuratMasuk(jenisDisposisi, DataGGC, this);
                    break;
                case "SK":
                    _controller.GetDisposisiSuratKeluar(jenisDisposisi, DataGGC, this);
                    break;
                case "SH":
                    _controller.GetDisposisiSuratKhusus(jenisDisposisi, DataGGC, this);
                    break;
                case "SL":
                    _controller.GetDisposisiSuratLangsung(jenisDisposisi, DataGGC, this);
                    break;
                default:
                    _kenpaController.GetDisposisiKenpa(jenisDisposisi, DataGGC, this);
                    break;
            }
        }

        private void Buka()
        {
            // Needs a visible grid and a current disposisi_id; otherwise only a warning is shown
            // and nothing opens.
            if (!DataGGC.Visible || DataGGC.GetCurrentValue("disposisi_id") == null)
            {
                _notifHelper.MsgBoxWarning("Pilih data disposisi.", "");
                return;
            }

            // Index 1 is KOTAK KELUAR, so steps the user sent open with IsOut set.
            using (var form = NewDetail(DataGridHelper.GetCellValue<int>(DataGGC, "disposisi_id"), ComboJenis.SelectedIndex == 1))
            {
                form.ShowDialog(this);
            }
            // Reloads after the dialog closes, whatever was done inside it, so changes made there
            // show in the list.
            LoadData();
        }

        /// <summary>The kind's dialog for one step; a sent step opens read-only.</summary>
        private Form NewDetail(int disposisiId, bool isOut)
        {
            switch (_jenisSurat)
            {
                case "SM":
                    // The SM, SK and SH dialogs also take the letter's surat_id from the current
                    // row; the SL and kenpa dialogs get only the step id.
                    return new DisposisiSuratMasuk { DisposisiId = disposisiId, SuratId = DataGridHelper.GetCellValue<int>(DataGGC, "surat_id"), IsOut = isOut };
                // In KOTAK KELUAR, IsOut is true whatever flg holds; in KOTAK MASUK, only flg
                // equal to "F" sets it.
                case "SK":
                    // An outgoing letter's step that was already forwarded opens read-only too.
                    return new DisposisiSuratKeluar
                    {
                        DisposisiId = disposisiId,
                        SuratId = DataGridHelper.GetCellValue<int>(DataGGC, "surat_id"),
                        IsOut = isOut || DataGridHelper.GetCellValueString(DataGGC, "flg") == "F",
                        StatusSurat = DataGridHelper.GetCellValueString(DataGGC, "flg_surat")
                    };
                case "SH":
                    return new DisposisiSuratKhusus { DisposisiId = disposisiId, SuratId = DataGridHelper.GetCellValue<int>(DataGGC, "surat_id"), IsOut = isOut };
                case "SL":
                    return new DisposisiSuratLangsung { DisposisiId = disposisiId, IsOut = isOut };
                default:
                    return new DisposisiKenpa { DisposisiId = disposisiId, IsOut = isOut };
            }
        }
    }
}
