using System.Windows.Media;

namespace Jaldevo.App
{
    /// <summary>
    /// The brushes the application paints cells with.
    /// </summary>
    public static class ColorPackage
    {
        public static Brush Yellow => Brushes.LightYellow;

        public static Brush White => Brushes.White;
    }
}
