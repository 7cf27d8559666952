/*
 * Holds the brokerage tree rows and their total, and raises change notifications through SetField
 * when Total is replaced.
 */
namespace Jaldevo.Tramper.Legacy
{
    public class LegacyBrokerageViewData : Jaldevo.Types.ObservableData
    {
        public System.Collections.ObjectModel.ObservableCollection<LegacyBrokerageViewItem> Items { get; private set; } = new System.Collections.ObjectModel.ObservableCollection<LegacyBrokerageViewItem>();

        /// <summary>
        /// Starts as an empty currency value, so Total is not null before it is first assigned.
        /// </summary>
        private LegacyCurrencyData total = LegacyCurrencyData.Empty();

        public LegacyCurrencyData Total { get => this.total; set { this.SetField(ref this.total, value); } }
    }
}
