using System.Linq;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls
{
    internal static class SingletonHolder3013
    {
        /// <summary>
        /// The view's first visible column.
        /// </summary>
        internal static ColumnBase bwgl(GeneralTableView view) => view.VisibleColumns.FirstOrDefault();
    }
}
