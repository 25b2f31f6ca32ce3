/*
 * Tests the image and icon helpers of Utility. A PNG must survive conversion to bytes and back
 * with its size, format and colour. A deep copy must take drawing without changing its source.
 * Icon bytes saved from a system icon must load as an icon of the same size.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace WinStartLibrary.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void ImageGoesToBytesAndBack()
        {
            Image image = Utility.ByteArrayToImage(TestImages.PngBytes(Color.Red));

            // The image is turned into bytes and loaded again, so the asserts check both
            // conversions together.
            Image back = Utility.ByteArrayToImage(Utility.ImageToByteArray(image));

            Assert.Equal(new Size(4, 3), back.Size);
            // RawFormat is checked so that re-encoding into another format fails the test.
            Assert.Equal(ImageFormat.Png, back.RawFormat);
            Assert.Equal(Color.Red.ToArgb(), TestImages.Pixel(back));
        }

        [Fact]
        public void DeepCopyImageIsIndependentOfItsSource()
        {
            Image source = TestImages.Png(Color.Red);

            Image copy = Utility.DeepCopyImage(source);
            // Painting the copy blue and then reading both images shows whether they share pixel
            // data.
            using (Graphics graphics = Graphics.FromImage(copy))
            {
                graphics.Clear(Color.Blue);
            }

            Assert.Equal(Color.Blue.ToArgb(), TestImages.Pixel(copy));
            Assert.Equal(Color.Red.ToArgb(), TestImages.Pixel(source));
        }

        [Fact]
        public void DistributorIconBytesBecomeAnIcon()
        {
            DistributorRecord distributor = new DistributorRecord();
            using (MemoryStream ms = new MemoryStream())
            {
                // Saves the system application icon in icon file format, giving real icon bytes
                // for the helper to load.
                SystemIcons.Application.Save(ms);
                distributor.IconBytes = ms.ToArray();
            }

            Icon icon = Utility.ByteArrayToIcon(distributor.IconBytes);

            Assert.Equal(SystemIcons.Application.Size, icon.Size);
        }
    }
}
