using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Report.Statistics
{
    public static class StatisticsColumnExtensions
    {
        private const string ItemPrefix = "Item.";

        /// <summary>
        /// True for a column bound to a property of the statistics item ("Item.Name").
        /// </summary>
        public static bool IsStatisticsColumn(this GridColumn column)
        {
            return column.FieldName != null && column.FieldName.StartsWith(ItemPrefix);
        }

        /// <summary>
        /// True for a column whose figures the period, folder and total rows sum up: the statistics columns.
        /// </summary>
        public static bool IsSummaryColumn(this GridColumn column)
        {
            return column.IsStatisticsColumn();
        }
    }
}
