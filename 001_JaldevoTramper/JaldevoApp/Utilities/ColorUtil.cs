using System.Windows.Media;

namespace Jaldevo.App.Utilities
{
    /// <summary>
    /// The colours cells are marked with.
    /// </summary>
    public static class ColorUtil
    {
        public static Color DarkRed => Colors.DarkRed;
    }
}
