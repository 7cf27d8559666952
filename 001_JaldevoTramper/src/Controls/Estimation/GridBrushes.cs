/*
 * Fixed shared brushes for a focused cell's background and for red warning text.
 */
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Estimation
{
    internal static class GridBrushes
    {
        internal static Brush FocusedCellBackground => Brushes.LightSteelBlue;

        internal static Brush WarningForeground => Brushes.Red;
    }
}
