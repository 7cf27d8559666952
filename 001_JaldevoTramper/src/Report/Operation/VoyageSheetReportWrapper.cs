using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The rows a voyage sheet report's other income and expense tables are bound to.
    /// </summary>
    public class VoyageSheetReportWrapper
    {
        public List<object> XrtOtherExpenseBindingData { get; } = new List<object>();

        /// <summary>
        /// The index of the report's current row, and where it falls on the pages of
        /// <paramref name="maxRowCount" /> rows each.
        /// </summary>
        public int GetIndex(XtraReportBase report, int maxRowCount, out int indexInPage, out int pageIndex)
        {
            var index = report.CurrentRowIndex;
            indexInPage = maxRowCount > 0 ? index % maxRowCount : index;
            pageIndex = maxRowCount > 0 ? index / maxRowCount : 0;
            return index;
        }
    }
}
