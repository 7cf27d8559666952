using System.Linq;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls
{
    internal static class SingletonHolder3023
    {
        /// <summary>
        /// True when the focused column is the view's first visible column.
        /// </summary>
        internal static bool bwgn(GeneralTableView view) => view.VisibleColumns.Count > 0 && view.FocusedColumn == view.VisibleColumns.First();
    }
}
