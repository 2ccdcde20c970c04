using System.Drawing;

namespace id.go.torlator.mhdoc.Properties
{
    /// <summary>
    /// The program's pictures. The artwork is not in the repository, so each is a blank placeholder
    /// of the size the screens show it at.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap informasi => Blank(32, 32);
        internal static Bitmap no_image => Blank(200, 100);
        internal static Bitmap sign_grey => Blank(200, 100);
        internal static Bitmap stamp_approved => Blank(120, 120);
        internal static Bitmap stamp_rejected => Blank(120, 120);
        internal static Bitmap user_default => Blank(32, 32);

        private static Bitmap Blank(int width, int height)
        {
            var bmp = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.WhiteSmoke);
            }
            return bmp;
        }
    }
}
