using System.Linq;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls
{
    internal static class LastColumnCheck
    {
        /// <summary>
        /// True when the focused column is the view's last visible column.
        /// </summary>
        internal static bool IsLastColumnFocused(GeneralTableView view) => view.VisibleColumns.Count > 0 && view.FocusedColumn == view.VisibleColumns.Last();
    }
}
