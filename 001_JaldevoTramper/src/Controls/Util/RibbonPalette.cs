/*
 * Exposes the white brush used for console text, read-only.
 */
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Util
{
    public static class RibbonPalette
    {
        public static Brush ConsoleTextBrush { get; } = Brushes.White;
    }
}
