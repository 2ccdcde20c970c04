// Stand-in for the document scanner, a device that is not rebuilt here. Scanning gives the page
// lying on the glass: the picture file named by the environment variable MHDOC_SCANNER_GLASS, or,
// when none is set, an empty white A4 page at 150 dpi.
using System;
using System.Drawing;
using System.IO;

namespace Scanner
{
    public static class ScannerDevice
    {
        public static Bitmap Scan()
        {
            var glass = Environment.GetEnvironmentVariable("MHDOC_SCANNER_GLASS");
            if (!string.IsNullOrEmpty(glass) && File.Exists(glass))
            {
                using (var picture = Image.FromFile(glass))
                {
                    return new Bitmap(picture);
                }
            }
            var page = new Bitmap(1240, 1754);
            using (var g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
            }
            return page;
        }
    }
}
