using DevExpress.Xpf.Core;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    /// <summary>
    /// The tab control helpers the statement windows call.
    /// </summary>
    public static class SoaTabControlExtensions
    {
        /// <summary>
        /// Moves the focus to the tab control, so an open editor commits its value.
        /// </summary>
        public static void FocusHelper(this DXTabControl tabControl) => tabControl.Focus();

        public static void SelectItem(this DXTabControl tabControl, DXTabItem tabItem) => tabControl.SelectedItem = tabItem;
    }
}
