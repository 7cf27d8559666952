using DevExpress.Xpf.Core;

namespace Jaldevo.App.Controls
{
    public static class DXTabControlExtensions
    {
        /// <summary>
        /// Shows the tab.
        /// </summary>
        public static void SelectTabItem(this DXTabControl tabControl, DXTabItem tabItem) => tabControl.SelectedItem = tabItem;
    }
}
