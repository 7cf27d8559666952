/*
 * Event data that carries the bunker price row whose quantity changed. The old and new quantities
 * are passed on as the base class's old and new edit values.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public class PriceQuantityChangedEventArgs2 : EditValueChangedEventArgs
    {
        public BunkerSimulatorPriceViewItem Item { get; set; }

        public PriceQuantityChangedEventArgs2(BunkerSimulatorPriceViewItem item, double? oldQuantity, double? newQuantity) : base(oldQuantity, newQuantity)
        {
            Item = item;
        }
    }
}
