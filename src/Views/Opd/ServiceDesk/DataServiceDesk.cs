/*
 * Shows service-desk tickets through ServiceDeskController and drives their status buttons from
 * the selected row. ShowButtons reads ticket_id and flg after every selection change and every
 * load, and each action reloads the list when it reports success. RIWAYAT toggles between the open
 * list and the finished history. In history mode the month and year combos appear and any change
 * to them reloads. LoadData always fetches from the controller first and then, for history only,
 * narrows the bound rows with a text filter on the finish date.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Views.Core;

namespace id.go.torlator.mhdoc.Views.Opd.ServiceDesk;

/// <summary>
/// Service-desk requests: the open ones are accepted (TERIMA), answered (PROSES) and finished
/// (SELESAI); RIWAYAT shows the finished ones of a month. LAYANAN keeps the service catalogue.
/// </summary>
public sealed class DataServiceDesk : ListWindow
{
    private readonly ServiceDeskController _controller = new ServiceDeskController();
    private readonly Guna2Button _buttonTerima = NewButton("ButtonTerima", "TERIMA", Color.DodgerBlue);
    private readonly Guna2Button _buttonProses = NewButton("ButtonProses", "PROSES", Color.DarkCyan);
    private readonly Guna2Button _buttonSelesai = NewButton("ButtonSelesai", "SELESAI", Color.SeaGreen);
    private readonly Guna2Button _buttonRiwayat = NewButton("ButtonRiwayat", "RIWAYAT", Color.SlateGray);
    private readonly Guna2Button _buttonLayanan = NewButton("ButtonLayanan", "LAYANAN", Color.SlateGray);
    private readonly ComboBox _comboBulan = new ComboBox { Name = "ComboBulan", DropDownStyle = ComboBoxStyle.DropDownList, Width = 60, Visible = false };
    private readonly ComboBox _comboTahun = new ComboBox { Name = "ComboTahun", DropDownStyle = ComboBoxStyle.DropDownList, Width = 80, Visible = false };

    private bool _isRiwayat;
    private int? _idTicket;

    public DataServiceDesk() : base("Service Desk")
    {
        ButtonTambah.Visible = false;
        ButtonHapus.Visible = false;
        ButtonTambah.Parent.Controls.AddRange(new Control[] { _buttonTerima, _buttonProses, _buttonSelesai, _buttonRiwayat, _comboBulan, _comboTahun, _buttonLayanan });
        _comboBulan.Items.AddRange(Enumerable.Range(1, 12).Cast<object>().ToArray());
        // Five years, from four years back up to the current one. The current month and year are
        // selected before the change handlers are attached, so setting them triggers no load.
        _comboTahun.Items.AddRange(Enumerable.Range(DateTime.Today.Year - 4, 5).Cast<object>().ToArray());
        _comboBulan.SelectedItem = DateTime.Today.Month;
        _comboTahun.SelectedItem = DateTime.Today.Year;
        _comboBulan.SelectedIndexChanged += (sender, e) => { if (_isRiwayat) LoadData(); };
        _comboTahun.SelectedIndexChanged += (sender, e) => { if (_isRiwayat) LoadData(); };

        _buttonTerima.Click += async (sender, e) =>
        {
            if (await _controller.TerimaPermintaan(_idTicket.Value, this)) LoadData();
        };
        _buttonProses.Click += (sender, e) =>
        {
            using (var form = new ProsesServiceDesk { InTicketId = _idTicket.Value })
            {
                form.ShowDialog(this);
                if (form.OutIsSaved) LoadData();
            }
        };
        _buttonSelesai.Click += async (sender, e) =>
        {
            if (await _controller.SelesaiPermintaan(_idTicket.Value, this)) LoadData();
        };
        _buttonRiwayat.Click += (sender, e) =>
        {
            // The button text names the mode a click will switch to: AKTIF while history is shown.
            _isRiwayat = !_isRiwayat;
            _buttonRiwayat.Text = _isRiwayat ? "AKTIF" : "RIWAYAT";
            _comboBulan.Visible = _comboTahun.Visible = _isRiwayat;
            LoadData();
        };
        _buttonLayanan.Click += (sender, e) =>
        {
            using (var form = new InputLayananService())
            {
                form.ShowDialog(this);
            }
        };
        DataGGC.SelectedRecordsChanged += (sender, e) => ShowButtons();
    }

    protected override void LoadData()
    {
        var (bulan, tahun) = ((int)_comboBulan.SelectedItem, (int)_comboTahun.SelectedItem);
        // Cleared first so a month filter left from an earlier history load never hides rows of
        // the open list.
        _controller.BindData.Filter = null;
        _controller.GetDataServiceDesk(DataGGC, _isRiwayat, this, bulan, tahun);
        // The procedure cannot take the month (see sp_list_service_desk): the history is narrowed here.
        if (_isRiwayat) _controller.BindData.Filter = $"[Tanggal Selesai] LIKE '%/{bulan:00}/{tahun} %'";
        ShowButtons();
    }

    /// <summary>A new request may be accepted, an accepted one answered and finished.</summary>
    private void ShowButtons()
    {
        _idTicket = DataGridHelper.GetCellValue<int?>(DataGGC, "ticket_id");
        var flg = _idTicket.HasValue ? DataGridHelper.GetCellValue<string>(DataGGC, "flg") : null;
        // Only flg N enables TERIMA, and only flg P enables PROSES and SELESAI. With no row
        // selected, flg stays null and all three are off.
        _buttonTerima.Enabled = flg == "N";
        _buttonProses.Enabled = _buttonSelesai.Enabled = flg == "P";
    }
}
