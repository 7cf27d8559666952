using System.Linq;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls
{
    internal static class FirstColumnCheck
    {
        /// <summary>
        /// True when the focused column is the view's first visible column.
        /// </summary>
        internal static bool IsFirstColumnFocused(GeneralTableView view) => view.VisibleColumns.Count > 0 && view.FocusedColumn == view.VisibleColumns.First();
    }
}
