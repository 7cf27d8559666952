using DevExpress.Xpf.Bars;

namespace Jaldevo.Tramper.Controls
{
    public partial class PortLinkContextButton
    {
        /// <summary>
        /// The port row the menu's link commands act on.
        /// </summary>
        public object LinkTarget { get; private set; }

        public void SetLinkContextMenuCommand(object port) => LinkTarget = port;

        /// <summary>
        /// Whether the "Add Link" item (the first of the menu) can be clicked.
        /// </summary>
        public bool IsAddLinkEnabled
        {
            get => (PortLinkContextPopupMenu.Items[0] as BarButtonItem)?.IsEnabled ?? false;
            set
            {
                if (PortLinkContextPopupMenu.Items[0] is BarButtonItem buttonItem)
                    buttonItem.IsEnabled = value;
            }
        }

        /// <summary>
        /// Opens the link menu over <paramref name="owner" />.
        /// </summary>
        public void ShowContextMenu(System.Windows.UIElement owner) => PortLinkContextPopupMenu.ShowPopup(owner);
    }
}
