using System.Windows.Media;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class BunkerPriceBrushes
    {
        /// <summary>
        /// The background of a bunker's unit price. No price table of the regions is loaded here, so
        /// no price is marked.
        /// </summary>
        public static Brush GetUnitPriceBrush(string priceRegion, BunkerExpense bunkerExpense, VoyageSheet sheet, bool hasScrubber)
        {
            return Brushes.Transparent;
        }
    }
}
