using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Brokerage
{
    /// <summary>
    /// A brokerage row of a time charter.
    /// </summary>
    public class TimeCharterBrokerageViewItem
    {
        public CommissionRateType CommissionRateType { get; set; }

        public bool CommissionInRate { get; set; }
    }
}
