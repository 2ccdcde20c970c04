using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Opd.Disposisi
{
    /// <summary>
    /// Documents sent straight to (KOTAK MASUK) or by (KOTAK KELUAR) the user; BUKA or a double
    /// click opens one to read and download it.
    /// </summary>
    public sealed class DataDisposisiSuratLangsung : ListWindow
    {
        private readonly DisposisiController _controller = new DisposisiController();

        private readonly Guna2ComboBox ComboJenis = new Guna2ComboBox { Name = "ComboJenis", DropDownStyle = ComboBoxStyle.DropDownList, Size = new Size(150, 30) };

        public DataDisposisiSuratLangsung() : base("Disposisi Kirim Dokumen")
        {
            ButtonTambah.Text = "BUKA";
            ButtonHapus.Visible = false;
            ComboJenis.Items.AddRange(new object[] { "KOTAK MASUK", "KOTAK KELUAR" });
            ComboJenis.SelectedIndex = 0;
            ButtonTutup.Parent.Controls.Add(ComboJenis);

            ComboJenis.SelectedIndexChanged += (sender, e) => LoadData();
            ButtonTambah.Click += (sender, e) => BukaDisposisi();
            DataGGC.TableControlCellDoubleClick += (sender, e) => BukaDisposisi();
        }

        private void BukaDisposisi()
        {
            var disposisiId = DataGridHelper.GetCellValue<int?>(DataGGC, "disposisi_id");
            if (!disposisiId.HasValue) return;
            using (var form = new DisposisiSuratLangsung
                   {
                       DisposisiId = disposisiId.Value,
                       IsOut = ComboJenis.SelectedIndex == 1
                   })
            {
                form.ShowDialog(this);
            }
            LoadData();
        }

        protected override void LoadData()
        {
            _controller.GetDisposisiSuratLangsung(ComboJenis.SelectedIndex.ToString(), DataGGC, this);
        }
    }
}
