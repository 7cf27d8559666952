using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class EditorLocator
    {
        /// <summary>
        /// The editor open in the view, or null.
        /// </summary>
        internal static BaseEdit azur(GeneralTableView view) => view.ActiveEditor;
    }
}
