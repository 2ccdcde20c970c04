/*
 * List window of employee mutations, filled by PegawaiController into the base class's grid, with
 * an input dialog for adding one.
 */
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Admin
{
    /// <summary>
    /// Recorded mutations (move, retirement, leaving) of the administrator; TAMBAH records one.
    /// </summary>
    public sealed class DataMutasiPegawai : ListWindow
    {
        private readonly PegawaiController _controller = new PegawaiController();

        public DataMutasiPegawai() : base("Mutasi Pegawai")
        {
            // The list has no delete action, so the base class's delete button is hidden.
            ButtonHapus.Visible = false;
            ButtonTambah.Click += (sender, e) =>
            {
                using (var form = new InputMutasiPegawai())
                {
                    form.ShowDialog(this);
                    // Reloads only when the dialog reports a save, so cancelling leaves the grid
                    // and its selection as they were.
                    if (form.IsDataSaved) LoadData();
                }
            };
        }

        protected override void LoadData()
        {
            _controller.GetDataMutasi(DataGGC, this);
        }
    }
}
