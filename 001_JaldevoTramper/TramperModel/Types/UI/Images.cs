using System.Windows.Media;

namespace Jaldevo.Tramper.Types.UI
{
    /// <summary>
    /// The images a grid column header shows for its sort order; the headers are compared with them by reference.
    /// </summary>
    public static class Images
    {
        public static ImageSource GridColumnHeaderAscending { get; } = new DrawingImage();

        public static ImageSource GridColumnHeaderDescending { get; } = new DrawingImage();
    }
}
