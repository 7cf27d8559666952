/*
 * Renders the control off screen at a requested size into a PNG that the print engine can use. The
 * control is measured and arranged at that size first so the bitmap shows that layout.
 */
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Jaldevo.Tramper.Controls.Vessel
{
    public partial class VesselCiiControl
    {
        /// <summary>
        /// A picture of the control laid out at <paramref name="size" />, for printing.
        /// </summary>
        public DevExpress.XtraPrinting.Drawing.ImageSource GetSnapShot(Size size)
        {
            Measure(size);
            Arrange(new Rect(size));
            // The size is truncated to whole pixels. At 96 DPI, one device-independent unit is one
            // pixel.
            var bitmap = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(this);
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            var stream = new MemoryStream();
            encoder.Save(stream);
            // Rewinds the stream so the image is read from its start.
            stream.Position = 0;
            return new DevExpress.XtraPrinting.Drawing.ImageSource(System.Drawing.Image.FromStream(stream));
        }
    }
}
