using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A row of the brokerage and other lists of a hire statement invoice.
    /// </summary>
    public class HireSoaInvoiceListRow
    {
        public SoaAccount BrokerageAccount { get; set; }

        public double? BrokerageRate { get; set; }

        public CommissionRateType BrokerageRateType { get; set; }

        public double? BrokerageVatRate { get; set; }

        public bool OtherIsApply { get; set; }
    }
}
