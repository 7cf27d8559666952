using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Windows.Operation.TimeCharter
{
    /// <summary>
    /// Makes the editable comparison of a time charter comparison report.
    /// </summary>
    public class TimeCharterComparisonWorkbookFactory
    {
        public ComparisonWorkbook Create(XtraReport report) => new ComparisonWorkbook(report);
    }
}
