using DevExpress.Xpf.Core;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class TabControlExtensions
    {
        /// <summary>
        /// Shows the tab when the tab control holds it.
        /// </summary>
        public static bool TrySelectTabPage(this DXTabControl tabControl, DXTabItem tabItem)
        {
            if (tabItem == null || tabControl.Items.Contains(tabItem) == false)
                return false;

            tabControl.SelectedItem = tabItem;
            return true;
        }
    }
}
