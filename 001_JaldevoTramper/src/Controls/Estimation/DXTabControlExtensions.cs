using DevExpress.Xpf.Core;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class DXTabControlExtensions
    {
        /// <summary>
        /// The index of a sheet's tab in the tab control; -1 when the tab is not in it.
        /// </summary>
        public static int GetSheetTabIndex(this DXTabControl tabControl, object tab)
        {
            return tabControl.Items.IndexOf(tab);
        }
    }
}
