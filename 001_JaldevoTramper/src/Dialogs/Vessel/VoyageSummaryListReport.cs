using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// The printed voyage summary of an operation a vessel has performed.
    /// </summary>
    public class VoyageSummaryListReport : XtraReport
    {
        public static VoyageSummaryListReport Create(VoyageSummaryVM voyageSummary) => new VoyageSummaryListReport { DataSource = voyageSummary };
    }
}
