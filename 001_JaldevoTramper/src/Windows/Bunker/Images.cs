using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// The sort arrows of the bunker list's column headers; the program's image files are not in the repository, so each is an empty drawing.
    /// </summary>
    public static class Images
    {
        public static ImageSource CaretUpNormal { get; } = new DrawingImage();

        public static ImageSource CaretDownNormal { get; } = new DrawingImage();
    }
}
