using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// The look of the laytime calculation tables.
    /// </summary>
    public static class LaytimeCalculateTable
    {
        public static class LaytimeColumnStyle
        {
            /// <summary>
            /// The background of a selected numeric cell that cannot be picked into the calculation: the selection colour.
            /// </summary>
            public static Brush NumericUnPickableBackgroundBrush => SystemColors.HighlightBrush;
        }
    }
}
