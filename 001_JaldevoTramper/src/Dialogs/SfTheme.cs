using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// The colours of the theme the windows are drawn in.
    /// </summary>
    public static class SfTheme
    {
        public static Brush GetBackground() => SystemColors.WindowBrush;
    }
}
