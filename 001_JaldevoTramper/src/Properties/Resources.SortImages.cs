using System.Windows.Media;

namespace Jaldevo.Tramper.Properties
{
    /// <summary>
    /// The sort-direction images of list column headers. The first commit has no image files for
    /// them, so they are drawn: a triangle pointing up or down. Each is one shared instance, so a
    /// header's image can be compared with them.
    /// </summary>
    internal partial class Resources
    {
        internal static ImageSource SortUp { get; } = Triangle("M 0,8 L 4,0 L 8,8 Z");

        internal static ImageSource SortDown { get; } = Triangle("M 0,0 L 8,0 L 4,8 Z");

        private static ImageSource Triangle(string path)
        {
            var image = new DrawingImage(new GeometryDrawing(Brushes.Gray, null, Geometry.Parse(path)));
            image.Freeze();
            return image;
        }
    }
}
