/*
 * Makes solid-colour 4 by 3 PNG test images and reads back one pixel's colour for comparison.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace WinStartLibrary.Tests
{
    // Small PNG images, made as bytes and loaded the way the program loads its images
    internal static class TestImages
    {
        public static byte[] PngBytes(Color colour)
        {
            // Width and height differ, so a swap of the two shows in size checks, and pixel (1, 1)
            // read by Pixel lies inside the image.
            using (Bitmap bitmap = new Bitmap(4, 3))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(colour);
                }
                bitmap.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        public static Image Png(Color colour)
        {
            return Utility.ByteArrayToImage(PngBytes(colour));
        }

        public static int Pixel(Image image)
        {
            // Casts to Bitmap, so it works only for raster images like the PNGs made here. The
            // colour is compared as an ARGB int because Color equality also checks naming.
            return ((Bitmap)image).GetPixel(1, 1).ToArgb();
        }
    }
}
