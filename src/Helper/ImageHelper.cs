/*
 * Image utilities for the lists and viewers: encoding an image to bytes, scaling it to a box, and
 * drawing the four file-type icons at runtime instead of loading them from resources.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace id.go.torlator.mhdoc.Helper
{
    public class ImageHelper
    {
        /// <summary>
        /// Encodes in the given format, for example Png, and returns a copy of the stream's bytes,
        /// so the array is still valid after the stream is disposed.
        /// </summary>
        public byte[] ImageToByte(Image image, ImageFormat format)
        {
            using (var ms = new MemoryStream())
            {
                image.Save(ms, format);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// File-type icons in the order the lists index them: 0 PDF, 1 Excel, 2 Word, 3 image.
        /// </summary>
        public ImageList ListViewIcon()
        {
            // 32-bit depth keeps the alpha channel, so the transparent area around each drawn
            // rectangle stays transparent in the list.
            var list = new ImageList { ImageSize = new Size(48, 48), ColorDepth = ColorDepth.Depth32Bit };
            list.Images.Add(FileIcon("PDF", Color.Firebrick));
            list.Images.Add(FileIcon("XLS", Color.SeaGreen));
            list.Images.Add(FileIcon("DOC", Color.RoyalBlue));
            list.Images.Add(FileIcon("IMG", Color.DarkOrange));
            return list;
        }

        /// <summary>
        /// Resizes to fit maxWidth x maxHeight; with keepAspect the proportions stay.
        /// </summary>
        public Image ScaleImage(Image image, int maxWidth, int maxHeight, bool keepAspect)
        {
            int width = maxWidth, height = maxHeight;
            if (keepAspect)
            {
                // Picks the smaller of the two scale factors so that both sides fit: an 800x600
                // image into 200x200 gives min(0.25, 0.333) = 0.25, so the result is 200x150.
                var ratio = Math.Min((double)maxWidth / image.Width, (double)maxHeight / image.Height);
                // Math.Max keeps each side at least 1 pixel, because a Bitmap with a zero side
                // throws; a 1000x2 image into 100x100 would otherwise give a height of 0.
                width = Math.Max(1, (int)(image.Width * ratio));
                height = Math.Max(1, (int)(image.Height * ratio));
            }

            // Without keepAspect the image is stretched to exactly maxWidth x maxHeight; the
            // caller owns the returned Bitmap and must dispose it.
            var result = new Bitmap(width, height);
            using (var g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
                // With nearest-neighbour sampling, the half-pixel offset keeps the first row and
                // column from being drawn as half pixels at the edge.
                g.PixelOffsetMode = PixelOffsetMode.Half;
                g.DrawImage(image, 0, 0, width, height);
            }
            return result;
        }

        private static Bitmap FileIcon(string text, Color color)
        {
            var bmp = new Bitmap(48, 48);
            using (var g = Graphics.FromImage(bmp))
            using (var brush = new SolidBrush(color))
            using (var font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold))
            {
                // A 36x44 block centred on the 48x48 canvas, with the white label drawn near its
                // middle.
                g.FillRectangle(brush, 6, 2, 36, 44);
                g.DrawString(text, font, Brushes.White, 8, 16);
            }
            return bmp;
        }
    }
}
