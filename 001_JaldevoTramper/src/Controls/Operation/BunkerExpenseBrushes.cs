using System.Windows;
using System.Windows.Media;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class BunkerExpenseBrushes
    {
        /// <summary>
        /// The unit price looks read-only while the prices are locked or come from the price list rather than the sheet's own expense.
        /// </summary>
        public static Brush GetUnitPriceBackground(MultiBunkerPrice bunkerPrices, BunkerExpense item, bool isPriceLocked, bool hasSheetExpense) =>
            isPriceLocked || !hasSheetExpense ? (Brush)Application.Current.FindResource("AppReadOnlyCellBackgroundBrush") : null;
    }
}
