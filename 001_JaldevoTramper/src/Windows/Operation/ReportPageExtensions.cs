using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class ReportPageExtensions
    {
        /// <summary>
        /// Whether the report's document has the page of the index.
        /// </summary>
        public static bool QueryCanPageBeCreated(this XtraReport report, int pageIndex) => pageIndex >= 0 && pageIndex < report.Pages.Count;
    }
}
