using System.Windows;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public partial class BunkerPriceControl
    {
        private UIElement UnitPriceTypePanel => (UIElement)rbAverage.Parent;

        /// <summary>
        /// Hides the choice of how unit prices are taken (average, FIFO, TC).
        /// </summary>
        public void CollapseUnitPriceType() => UnitPriceTypePanel.Visibility = Visibility.Collapsed;

        /// <summary>
        /// Shows the choice of how unit prices are taken again.
        /// </summary>
        public void RestoreUnitPriceType() => UnitPriceTypePanel.Visibility = Visibility.Visible;
    }
}
