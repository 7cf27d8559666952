/*
 * Builds two small grey sort triangles once, shared by every grid that shows them.
 */
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.PortCharge
{
    /// <summary>
    /// Images made once and shared.
    /// </summary>
    public static class BitmapCache
    {
        /// <summary>
        /// Drawn in an 8 by 6 box, point up; the descending icon points down.
        /// </summary>
        public static ImageSource AscendingSortIcon { get; } = CreateTriangle("M0,6 L4,0 L8,6 Z");

        public static ImageSource DescendingSortIcon { get; } = CreateTriangle("M0,0 L8,0 L4,6 Z");

        private static ImageSource CreateTriangle(string geometry)
        {
            var image = new DrawingImage(new GeometryDrawing(Brushes.DimGray, null, Geometry.Parse(geometry)));
            // Freezing makes the image read-only and usable from any thread, which a shared static
            // image needs.
            image.Freeze();
            return image;
        }
    }
}
