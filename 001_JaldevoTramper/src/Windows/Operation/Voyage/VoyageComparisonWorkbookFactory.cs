using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Windows.Operation.Voyage
{
    /// <summary>
    /// Makes the editable comparison of a voyage or cargo relet comparison report.
    /// </summary>
    public class VoyageComparisonWorkbookFactory
    {
        public ComparisonWorkbook Create(XtraReport report) => new ComparisonWorkbook(report);
    }
}
