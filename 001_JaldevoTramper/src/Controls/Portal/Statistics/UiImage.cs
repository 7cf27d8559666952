/*
 * Renders a WPF element off screen at a fixed size into a PNG image that DevExpress printing
 * reports can take.
 */
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    /// <summary>
    /// A picture of an element of the screen, laid out at the size given, for a report.
    /// </summary>
    public class UiImage<T> where T : FrameworkElement
    {
        public UiImage(T element, System.Windows.Size size)
        {
            Element = element;
            Size = size;
        }

        public T Element { get; }

        public System.Windows.Size Size { get; }

        /// <summary>
        /// The element is measured and arranged at Size first, because the bitmap draws the element
        /// as last laid out. The width and height are cut to whole pixels at 96 DPI.
        /// </summary>
        public Image ToImage()
        {
            Element.Measure(Size);
            Element.Arrange(new Rect(Size));
            var bitmap = new RenderTargetBitmap((int)Size.Width, (int)Size.Height, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(Element);
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            var stream = new MemoryStream();
            encoder.Save(stream);
            // The stream is rewound so that Image.FromStream reads the PNG from its first byte.
            stream.Position = 0;
            return Image.FromStream(stream);
        }

        /// <summary>
        /// Lets a UiImage go wherever a printing ImageSource is expected, and renders it at that
        /// moment.
        /// </summary>
        public static implicit operator DevExpress.XtraPrinting.Drawing.ImageSource(UiImage<T> image) =>
            new DevExpress.XtraPrinting.Drawing.ImageSource(image.ToImage());
    }
}
