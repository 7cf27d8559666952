using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Brokerage
{
    /// <summary>
    /// A brokerage row of a voyage or cargo relet.
    /// </summary>
    public class VoyageCargoReletBrokerageViewItem
    {
        public CommissionRateType BrokerageType { get; set; }
    }
}
