using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder2236
    {
        /// <summary>
        /// Opens the editor of the focused cell.
        /// </summary>
        internal static void cefl(GeneralTableView view) => view.ShowEditor();
    }
}
