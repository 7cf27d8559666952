using DevExpress.Xpf.Ribbon;

namespace Jaldevo.Tramper.Windows
{
    public static class BackstageViewControlExtensions
    {
        /// <summary>
        /// What the selected tab shows, to be sent as it is.
        /// </summary>
        public static object AsCastorTrans(this BackstageViewControl control) => control.SelectedTab?.Content;
    }
}
