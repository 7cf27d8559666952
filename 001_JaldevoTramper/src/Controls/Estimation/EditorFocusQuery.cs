using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls
{
    internal static class EditorFocusQuery
    {
        /// <summary>
        /// True while the view has an editor open.
        /// </summary>
        internal static bool azup(GeneralTableView view) => view.ActiveEditor != null;
    }
}
