using System.Windows.Media;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class BunkerBrushHelper
    {
        /// <summary>
        /// The background of a bunker's unit price. No price table is loaded here, so no price is
        /// marked.
        /// </summary>
        public static Brush GetUnitPriceBrush(string priceBase, BunkerExpense bunkerExpense, TimeCharterSheet sheet, bool isSheetExpense)
        {
            return Brushes.Transparent;
        }
    }
}
