using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    /// <summary>
    /// The printed operation statistics: the table's rows in the columns given, the search conditions and the charts.
    /// </summary>
    public class StatisticsOperationReport : XtraReport
    {
        public StatisticsOperationReport(StatisticsTableViewData viewData, StatisticsOperationSearchModel searchModel, List<GridColumn> columns, IEnumerable<ImageSource> charts, int maxTableColumnCount, bool isExport)
        {
            ViewData = viewData;
            SearchModel = searchModel;
            Columns = columns;
            Charts = charts.ToList();
            MaxTableColumnCount = maxTableColumnCount;
            IsExport = isExport;
            DataSource = viewData.Items;
        }

        public StatisticsTableViewData ViewData { get; }

        public StatisticsOperationSearchModel SearchModel { get; }

        public List<GridColumn> Columns { get; }

        public List<ImageSource> Charts { get; }

        public int MaxTableColumnCount { get; }

        /// <summary>
        /// Set when the report is made for a file rather than for print.
        /// </summary>
        public bool IsExport { get; }
    }
}
