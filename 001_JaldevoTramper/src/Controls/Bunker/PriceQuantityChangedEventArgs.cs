/*
 * Event arguments for a quantity edit: they pass the old and new quantities to the DevExpress base
 * and add the price row that was edited.
 */
using Jaldevo.Tramper.ViewModel.Bunker;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public class PriceQuantityChangedEventArgs : EditValueChangedEventArgs
    {
        public BunkerSimulatorPriceViewItem Item { get; set; }

        public PriceQuantityChangedEventArgs(BunkerSimulatorPriceViewItem item, double? oldQuantity, double? newQuantity) : base(oldQuantity, newQuantity)
        {
            Item = item;
        }
    }
}
