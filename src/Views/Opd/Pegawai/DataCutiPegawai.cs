/*
 * Lists pegawai leave records through PegawaiController and tracks the selected row's cuti_id and
 * name, so HAPUS can pass both to the delete call and reload on success.
 */
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Opd.Pegawai;

/// <summary>
/// Leaves of the pegawai of the user's OPD: record one, delete the selected one.
/// </summary>
public sealed class DataCutiPegawai : ListWindow
{
    private readonly PegawaiController _controller = new PegawaiController();
    private readonly NotifHelper _notifHelper = new NotifHelper();

    private int? _idData;
    private string _namaPegawai;

    public DataCutiPegawai() : base("Cuti Pegawai")
    {
        ButtonHapus.Enabled = false;
        ButtonTambah.Click += (sender, e) =>
        {
            using (var form = new InputCutiPegawai())
            {
                form.ShowDialog(this);
                // The list is reloaded only when the input dialog reports a saved record.
                if (form.IsDataSaved) LoadData();
            }
        };
        ButtonHapus.Click += async (sender, e) =>
        {
            if (!_idData.HasValue)
            {
                _notifHelper.MsgBoxWarning("Pilih data yang akan dihapus.", "");
                return;
            }
            if (await _controller.HapusDataCutiPegawai(_idData.Value, _namaPegawai, this)) LoadData();
        };
        DataGGC.SelectedRecordsChanged += (sender, e) =>
        {
            _idData = DataGridHelper.GetCellValue<int?>(DataGGC, "cuti_id");
            _namaPegawai = DataGridHelper.GetCellValue<string>(DataGGC, "Nama Pegawai");
            ButtonHapus.Enabled = _idData.HasValue;
        };
    }

    protected override void LoadData()
    {
        // Clearing the id and disabling HAPUS before the reload means nothing from the old rows
        // can be deleted. The SelectedRecordsChanged handler re-enables HAPUS once a row with a
        // cuti_id is selected.
        _idData = null;
        ButtonHapus.Enabled = false;
        _controller.GetDataCutiPegawai(DataGGC, this);
    }
}
