/*
 * Lists announcements, with a right-hand pane that shows the selected one's heading lines and
 * read-only HTML body. A row change stores the id and owner and asks the controller for the
 * detail. Only then are the pane and the TAUTAN button filled from the controller's properties. A
 * reload clears the pane, the selection and both buttons.
 */
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.UI;
using id.go.torlator.mhdoc.Views.Admin;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Common;

/// <summary>
/// Announcements the user may read, the selected one shown beside the list with its attachment
/// (TAUTAN); the administrator writes new ones, the owner or the administrator deletes one.
/// </summary>
public sealed class DataPengumuman : ListWindow
{
    private readonly PengumumanController _controller = new PengumumanController();
    private readonly NotifHelper _notifHelper = new NotifHelper();
    private readonly Guna2Button _buttonTautan = NewButton("ButtonTautan", "TAUTAN", Color.DarkCyan);
    private readonly Label _labelInfo = new Label { Name = "LabelInfo", Dock = DockStyle.Top, Height = 60, Padding = new Padding(5) };
    private readonly HtmlEditor _htmlIsi = new HtmlEditor { Name = "HtmlIsi", Dock = DockStyle.Fill, ReadOnly = true, ShowToolbar = false, EditorBackColor = Color.White };

    private int? _idData;
    private int _ownerId;

    public DataPengumuman() : base("Pengumuman")
    {
        // Only a user whose group is "0" sees TAMBAH.
        ButtonTambah.Visible = Globals.UserGrup == "0";
        ButtonHapus.Enabled = false;
        _buttonTautan.Enabled = false;
        ButtonTambah.Parent.Controls.Add(_buttonTautan);
        var panelDetail = new Panel { Dock = DockStyle.Right, Width = 420, BackColor = Color.White };
        panelDetail.Controls.Add(_htmlIsi);
        panelDetail.Controls.Add(_labelInfo);
        Controls.Add(panelDetail);
        // Index 1 in the window's controls sets where this pane docks relative to the controls
        // ListWindow already placed.
        Controls.SetChildIndex(panelDetail, 1);

        ButtonTambah.Click += (sender, e) =>
        {
            using (var form = new InputPengumumanAdmin())
            {
                form.ShowDialog(this);
            }
            // The list reloads after the dialog closes, whether or not anything was saved.
            LoadData();
        };
        ButtonHapus.Click += (sender, e) =>
        {
            if (!_idData.HasValue)
            {
                _notifHelper.MsgBoxWarning("Pilih data yang akan dihapus.", "");
                return;
            }
            // The owner's user id is sent with the announcement id, and the list reloads only on a
            // true result.
            if (_controller.HapusDataPengumuman(_idData.Value, _ownerId, this)) LoadData();
        };
        // The download uses whatever detail the controller last loaded, which is why the button is
        // off until a detail has been shown.
        _buttonTautan.Click += (sender, e) => _controller.DownloadFile(true);
        DataGGC.SelectedRecordsChanged += (sender, e) => ShowDetail();
    }

    protected override void LoadData()
    {
        _idData = null;
        ButtonHapus.Enabled = false;
        _buttonTautan.Enabled = false;
        _labelInfo.Text = "";
        _htmlIsi.BodyText = "";
        _controller.GetDataPengumuman(DataGGC, this);
    }

    private void ShowDetail()
    {
        _idData = DataGridHelper.GetCellValue<int?>(DataGGC, "info_id");
        // The owner id is read as a plain int.
        _ownerId = DataGridHelper.GetCellValue<int>(DataGGC, "user_id");
        ButtonHapus.Enabled = _idData.HasValue;
        // If there is no id or the detail fails to load, the pane and TAUTAN keep what they showed
        // before.
        if (!_idData.HasValue || !_controller.GetDetailPengumuman(_idData.Value, this)) return;

        // Builds three lines: subject; kind - office; author, created date (sampai end date).
        _labelInfo.Text = $"{_controller.Perihal}\n{_controller.JenisInfo} - {_controller.NamaOpd}\n" +
                          $"{_controller.NamaPembuat}, {_controller.TanggalBuat} (sampai {_controller.TanggalAkhir})";
        _htmlIsi.Html = _controller.IsiPengumuman;
        // TAUTAN is enabled only when the status is "1" and a file name is present.
        _buttonTautan.Enabled = _controller.StatusTautan == "1" && _controller.FileTautan.Length > 0;
    }
}
