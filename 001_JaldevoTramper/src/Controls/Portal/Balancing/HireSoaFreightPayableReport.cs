using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The printed freight payable of a hire statement: its invoices and balance, as the fleet payable prints them.
    /// </summary>
    public class HireSoaFreightPayableReport : HireSoaFleetPayableReport
    {
        public HireSoaFreightPayableReport(HireSoa soa)
            : base("Hire SOA freight payable", soa)
        {
        }
    }
}
