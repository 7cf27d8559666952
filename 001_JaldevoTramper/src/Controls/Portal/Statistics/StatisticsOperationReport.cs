using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting.Drawing;
using Jaldevo.Tramper.Report.Statistics;
using Jaldevo.Tramper.Types.Search.Statistics;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    /// <summary>
    /// The printed operation statistics: the <see cref="StatisticsReport" /> of the table's rows in the
    /// columns given, with the charts, titled after the search's period and dates.
    /// </summary>
    public class StatisticsOperationReport : StatisticsReport
    {
        public StatisticsOperationReport(StatisticsTableViewData viewData, StatisticsOperationSearchModel searchModel, List<GridColumn> columns, IEnumerable<ImageSource> charts, int maxTableColumnCount, bool isExport)
            : base(viewData, ToSearchOption(searchModel), columns, charts.ToList(), maxTableColumnCount, isExport)
        {
            SearchModel = searchModel;
        }

        public StatisticsOperationSearchModel SearchModel { get; }

        /// <summary>
        /// The search's period and dates, which the report's title is made of.
        /// </summary>
        private static StatisticsSearchOption ToSearchOption(StatisticsOperationSearchModel searchModel) => new StatisticsSearchOption
        {
            SearchTime = searchModel.PeriodType,
            FromDate = searchModel.StartDateTime,
            ToDate = searchModel.EndDateTime,
        };
    }
}
