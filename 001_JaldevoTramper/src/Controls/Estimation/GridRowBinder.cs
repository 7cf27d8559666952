using System.Linq;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls
{
    internal static class GridRowBinder
    {
        /// <summary>
        /// The view's last visible column.
        /// </summary>
        internal static ColumnBase banl(GeneralTableView view) => view.VisibleColumns.LastOrDefault();
    }
}
