using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls
{
    internal static class DataViewDeleteChecker
    {
        /// <summary>
        /// True while the view has an editor open, which then takes the delete key itself.
        /// </summary>
        internal static bool aztr(GeneralTableView view) => view.ActiveEditor != null;
    }
}
