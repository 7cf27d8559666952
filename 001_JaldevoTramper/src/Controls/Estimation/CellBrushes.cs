using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Backgrounds of the port grid's cells.
    /// </summary>
    internal static class CellBrushes
    {
        internal static Brush Default => Brushes.Transparent;

        /// <summary>
        /// A new background for a cell whose value differs from its synchronized value.
        /// </summary>
        internal static Brush CreateChanged() => new SolidColorBrush(Colors.LightYellow);
    }
}
