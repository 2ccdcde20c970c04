/*
 * Collects a new event's scope, attendance mode, name, date range, location and GPS coordinates,
 * validates them and saves them through EventsController. Saving is refused until LabelQR_Click
 * has generated an identifier in _qrEvent and shown it as a QR image. After a successful save
 * IsDataSaved is set and the form closes, so the caller can read it once the dialog returns.
 */
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.Extensions;
using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Barcode;

namespace id.go.torlator.mhdoc.Views.Common;

public sealed partial class InputEvent : Form
{
    /// <summary>
    /// Read only when the form loads, so it must be set before showing; when true the scope combo
    /// is fixed to its first item and disabled.
    /// </summary>
    public bool IsAdmin;
    public bool IsDataSaved;

    /// <summary>
    /// Null until a QR is generated; each click replaces it with a new 32-character hex GUID, so a
    /// previously shown image no longer matches.
    /// </summary>
    private string _qrEvent;
    private readonly EventsController _controller = new();
    private readonly NotifHelper _notif = new();
    private readonly AppHelper _helper = new();

    public InputEvent()
    {
        InitializeComponent();
        BackColor = Globals.PrimaryBgColor;
        ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
    }

    private bool ValidasiInput()
    {
        try
        {
            if (ComboJenis.Text.Length == 0)
                throw new Exception("Pilih jenis/cakupan Event.");

            if (ComboAbsen.Text.Length == 0)
                throw new Exception("Pilih jenis absensi Event.");

            if (TextNamaEvent.Text.Length == 0)
                throw new Exception("Isi nama Event.");

            if (TextLokasiEvent.Text.Length == 0)
                throw new Exception("Isi lokasi Event.");

            // The parsed values are discarded here; ButtonSimpan_Click parses the text again and
            // relies on this check having passed.
            if (!double.TryParse(TextGpsLat.Text, out _) || !double.TryParse(TextGpsLng.Text, out _))
                throw new Exception("Isi GPS Latitude dan GPS Longitude Event.");

            if (_qrEvent == null)
                throw new Exception("Buat QR Code untuk event.");

            return true;
        }
        catch (Exception e)
        {
            // The first failing check's message is shown as a warning, and false stops the save.
            _notif.MsgBoxWarning(e.Message, "");
            return false;
        }
    }

    private void InitForm()
    {
        DateTimeStart.Value = DateTime.Now;
        DateTimeSelesai.Value = DateTime.Now;

        if (!IsAdmin) return;
        ComboJenis.SelectedIndex = 0;
        ComboJenis.Enabled = false;
    }

    private void InputEvent_Load(object sender, EventArgs e)
    {
        InitForm();
    }

    private void TextGpsLat_KeyPress(object sender, KeyPressEventArgs e)
    {
        // IsNumber receives the current text as well as the key, so whether a key is accepted can
        // depend on what was already typed.
        if (!_helper.IsNumber(e.KeyChar, TextGpsLat.Text))
        {
            e.Handled = true; // Dont allow input
        }
    }

    private void TextGpsLng_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (!_helper.IsNumber(e.KeyChar, TextGpsLng.Text))
        {
            e.Handled = true; // Dont allow input
        }
    }

    private void LabelQR_Click(object sender, EventArgs e)
    {
        _qrEvent = Guid.NewGuid().ToString("N");
        var qrBarcode = new SfBarcode
        {
            Text = _qrEvent,
            Symbology = BarcodeSymbolType.QRBarcode,
            SymbologySettings = new QRBarcodeSetting
            {
                XDimension = 12
            }
        };

        var img = qrBarcode.ToImage();
        qrBarcode.Dispose();

        // The previous image is disposed before being replaced so repeated clicks do not keep old
        // bitmaps alive.
        PictureBoxQr.Image?.Dispose();
        PictureBoxQr.Image = img;
    }

    private async void ButtonSimpan_Click(object sender, EventArgs e)
    {
        if (!ValidasiInput()) return;

        // Combo indexes are shifted by one, so "UMUM" is sent as 1 and "KHUSUS DINAS" as 2.
        var response = await _controller.SimpanDataEvent(ComboJenis.SelectedIndex + 1, TextNamaEvent.Text.Trim(), 
                        DateTimeStart.Value.ToMySqlDate(), DateTimeSelesai.Value.ToMySqlDate(), 
                        ComboAbsen.SelectedIndex + 1, TextLokasiEvent.Text.Trim(), 
                        double.Parse(TextGpsLat.Text), double.Parse(TextGpsLng.Text), _qrEvent, this);

        IsDataSaved = response;
        // When saving fails the form stays open with its input intact for another attempt.
        if (response) Close();
    }

    private void PictureBoxQr_DoubleClick(object sender, EventArgs e)
    {
        // Double-clicking does nothing until a QR image exists.
        if (PictureBoxQr?.Image == null) return;
        _controller.SaveQrAbsensi(PictureBoxQr);
    }
}
