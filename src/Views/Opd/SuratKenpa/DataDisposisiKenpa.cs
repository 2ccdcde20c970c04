using System.Drawing;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Opd.SuratKenpa
{
    /// <summary>
    /// Kenpa routing steps the user received (jenis "0") or sent (any other jenis); BUKA or a
    /// double click opens the chosen one.
    /// </summary>
    public sealed class DataDisposisiKenpa : ListWindow
    {
        private readonly KenpaController _controller = new KenpaController();
        private readonly Guna2Button ButtonBuka = NewButton("ButtonBuka", "BUKA", Color.DodgerBlue);
        private readonly string _jenisDisposisi;

        public DataDisposisiKenpa(string jenisDisposisi)
            : base(jenisDisposisi == "0" ? "Kenpa Masuk" : "Kenpa Terkirim")
        {
            _jenisDisposisi = jenisDisposisi;
            ButtonTambah.Visible = false;
            ButtonHapus.Visible = false;
            ButtonTambah.Parent.Controls.Add(ButtonBuka);
            ButtonBuka.Click += (sender, e) => Buka();
            DataGGC.TableControlCellDoubleClick += (sender, e) => Buka();
        }

        protected override void LoadData()
        {
            _controller.GetDisposisiKenpa(_jenisDisposisi, DataGGC, this);
        }

        private void Buka()
        {
            if (DataGGC.CurrentRecordRow == null) return;
            using (var form = new DisposisiKenpa
                   {
                       DisposisiId = DataGridHelper.GetCellValue<int>(DataGGC, "disposisi_id"),
                       IsOut = _jenisDisposisi != "0"
                   })
            {
                form.ShowDialog(this);
            }
            LoadData();
        }
    }
}
