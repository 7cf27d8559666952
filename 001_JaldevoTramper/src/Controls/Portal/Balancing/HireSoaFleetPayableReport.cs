using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The printed fleet payable of a hire statement.
    /// </summary>
    public class HireSoaFleetPayableReport : XtraReport
    {
        public HireSoaFleetPayableReport(HireSoa soa)
        {
            DataSource = soa;
        }
    }
}
