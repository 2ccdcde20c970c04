/*
 * Lists events and lets the user add or delete them. The selected row's id and name are kept in
 * fields, and the delete button is enabled only while a row is selected. Every reload clears the
 * selection first.
 */
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Common;

/// <summary>
/// Events of the user's OPD and the UMUM ones (the administrator: all); TAMBAH makes one with its
/// attendance QR.
/// </summary>
public sealed class DataEvent : ListWindow
{
    /// <summary>
    /// Must be set before the window is shown, because the add dialog copies it each time it opens.
    /// </summary>
    public bool IsAdmin;

    private readonly EventsController _controller = new EventsController();
    private readonly NotifHelper _notifHelper = new NotifHelper();

    private int? _idData;
    private string _namaEvent;

    public DataEvent() : base("Event")
    {
        ButtonHapus.Enabled = false;
        ButtonTambah.Click += (sender, e) =>
        {
            using (var form = new InputEvent { IsAdmin = IsAdmin })
            {
                form.ShowDialog(this);
                // The list reloads only when the dialog says it saved.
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
            // The name is passed with the id, and the list reloads only on a true result.
            if (await _controller.HapusDataEvent(_idData.Value, _namaEvent, this)) LoadData();
        };
        DataGGC.SelectedRecordsChanged += (sender, e) =>
        {
            _idData = DataGridHelper.GetCellValue<int?>(DataGGC, "event_id");
            _namaEvent = DataGridHelper.GetCellValue<string>(DataGGC, "Nama Event");
            ButtonHapus.Enabled = _idData.HasValue;
        };
    }

    protected override void LoadData()
    {
        // The id is cleared before refilling, so delete stays off until a row is picked again.
        _idData = null;
        ButtonHapus.Enabled = false;
        _controller.GetListEvents(DataGGC, this);
    }
}
