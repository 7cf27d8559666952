/*
 * Renders a WPF element to a GDI+ bitmap through PNG bytes, and wraps a GDI+ image as a DevExpress
 * printing image source.
 */
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class ElementImageExtensions
    {
        /// <summary>
        /// Renders the element at the given size into a bitmap.
        /// </summary>
        public static Bitmap ExportToImage(this FrameworkElement element, System.Windows.Size size)
        {
            // Layout runs first so the element is sized before it is rendered.
            element.Measure(size);
            element.Arrange(new Rect(size));
            // At 96 DPI a 400×300 size gives a 400×300 pixel bitmap; fractional sizes are
            // truncated.
            var target = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, PixelFormats.Pbgra32);
            target.Render(element);
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(target));
            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                // Copying into a second Bitmap frees the result from the stream disposed below.
                return new Bitmap(new Bitmap(stream));
            }
        }

        public static DevExpress.XtraPrinting.Drawing.ImageSource ToImageSource(this Image image)
        {
            return new DevExpress.XtraPrinting.Drawing.ImageSource(image);
        }
    }
}
