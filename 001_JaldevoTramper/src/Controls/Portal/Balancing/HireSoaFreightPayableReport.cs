using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The printed freight payable of a hire statement.
    /// </summary>
    public class HireSoaFreightPayableReport : XtraReport
    {
        public HireSoaFreightPayableReport(HireSoa soa)
        {
            DataSource = soa;
        }
    }
}
