using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder5404
    {
        /// <summary>
        /// True when a row follows the focused row.
        /// </summary>
        internal static bool cdnx(GeneralTableView view) => view.FocusedRowHandle < view.GetRowCount() - 1;
    }
}
