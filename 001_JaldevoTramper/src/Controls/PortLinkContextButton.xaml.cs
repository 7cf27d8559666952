/*
 * A popup context menu for port links that re-raises its two menu item clicks as the public
 * AddLinkClick and UnlinkClick events, passing the original sender and arguments through
 * unchanged. Callers open the menu through OpenPopup, which first sets whether one item is
 * enabled.
 */
using DevExpress.Xpf.Bars;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// PortLinkContextButton.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PortLinkContextButton
    {
        public event RoutedEventHandler AddLinkClick;
        public event RoutedEventHandler UnlinkClick;

        public PortLinkContextButton()
        {
            this.InitializeComponent();
        }

        private void AddLinkItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddLinkClick?.Invoke(sender, e);
        }

        private void UnlinkItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            UnlinkClick?.Invoke(sender, e);
        }

        public void OpenPopup(bool isEnableAddLinkItem)
        {
            // The flag always applies to the item at index 0, so reordering the menu changes which
            // item it enables; if that item is not a BarButtonItem its state is left as it was.
            var buttonItem = PortLinkContextPopupMenu.Items[0] as BarButtonItem;
            if (buttonItem != null)
                buttonItem.IsEnabled = isEnableAddLinkItem;

            PortLinkContextPopupMenu.IsOpen = true;
        }
    }
}
