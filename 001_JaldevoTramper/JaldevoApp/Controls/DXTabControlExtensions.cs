using DevExpress.Xpf.Core;

namespace Jaldevo.App.Controls
{
    public static class DXTabControlExtensions
    {
        /// <summary>
        /// Shows the tab.
        /// </summary>
        public static void SelectTabItem(this DXTabControl tabControl, DXTabItem tabItem) => tabControl.SelectedItem = tabItem;

        /// <summary>
        /// Shows the tab when the tab control holds it; false when it does not.
        /// </summary>
        public static bool TrySelectTabPage(this DXTabControl tabControl, DXTabItem tabItem)
        {
            if (!tabControl.Items.Contains(tabItem))
                return false;
            tabControl.SelectedItem = tabItem;
            return true;
        }
    }
}
