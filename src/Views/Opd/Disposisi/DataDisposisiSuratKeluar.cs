using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Opd.Disposisi
{
    /// <summary>
    /// Routing steps of outgoing letters the user received (or, with TERKIRIM, sent); BUKA or a
    /// double click opens the step in DisposisiSuratKeluar, read-only when sent or already forwarded.
    /// </summary>
    public sealed class DataDisposisiSuratKeluar : ListWindow
    {
        private readonly DisposisiController _controller = new DisposisiController();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        private readonly CheckBox CheckTerkirim = new CheckBox { Name = "CheckTerkirim", Text = "TERKIRIM", AutoSize = true, Margin = new Padding(10, 15, 0, 0) };

        public DataDisposisiSuratKeluar() : base("Disposisi Surat Keluar")
        {
            ButtonTambah.Text = "BUKA";
            ButtonHapus.Visible = false;
            ButtonTambah.Parent.Controls.Add(CheckTerkirim);
            CheckTerkirim.CheckedChanged += (sender, e) => LoadData();
            ButtonTambah.Click += (sender, e) => Buka();
            DataGGC.TableControlCellDoubleClick += (sender, e) => Buka();
        }

        protected override void LoadData()
        {
            _controller.GetDisposisiSuratKeluar(CheckTerkirim.Checked ? "1" : "0", DataGGC, this);
        }

        private void Buka()
        {
            if (!DataGGC.Visible || DataGGC.GetCurrentValue("disposisi_id") == null)
            {
                _notifHelper.MsgBoxWarning("Pilih data disposisi.", "");
                return;
            }

            using (var form = new DisposisiSuratKeluar
            {
                DisposisiId = DataGridHelper.GetCellValue<int>(DataGGC, "disposisi_id"),
                SuratId = DataGridHelper.GetCellValue<int>(DataGGC, "surat_id"),
                IsOut = CheckTerkirim.Checked || DataGridHelper.GetCellValueString(DataGGC, "flg") == "F",
                StatusSurat = DataGridHelper.GetCellValueString(DataGGC, "flg_surat")
            })
            {
                form.ShowDialog(this);
            }
            LoadData();
        }
    }
}
