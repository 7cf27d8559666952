using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Search;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class EstimationColumnExtensions
    {
        /// <summary>
        /// The field the column orders the estimation list by, which its Tag holds.
        /// </summary>
        public static EstimationOrderField GetOrderField(this ColumnBase column) =>
            column.Tag is EstimationOrderField field ? field : default;
    }
}
