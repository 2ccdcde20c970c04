// Stand-in for the Syncfusion barcode control that DocumentHelper and InputEvent use for QR code
// images; the QR is made by ZXing.Net, XDimension pixels per module with a four-module quiet zone.
using System;
using System.Drawing;
using ZXing;
using ZXing.QrCode;

namespace Syncfusion.Windows.Forms.Barcode
{
    public enum BarcodeSymbolType
    {
        QRBarcode
    }

    public class Settings
    {
    }

    public class QRBarcodeSetting : Settings
    {
        public double XDimension { get; set; } = 1;
    }

    public class SfBarcode : IDisposable
    {
        public string Text { get; set; }
        public BarcodeSymbolType Symbology { get; set; }
        public Settings SymbologySettings { get; set; }

        public Image ToImage()
        {
            var module = Math.Max(1, (int)Math.Round((SymbologySettings as QRBarcodeSetting)?.XDimension ?? 1));
            var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new QrCodeEncodingOptions { Margin = 4 } };
            writer.Options.Width = writer.Options.Height = writer.Encode(Text).Width * module;
            return writer.Write(Text);
        }

        public void Dispose()
        {
        }
    }
}
