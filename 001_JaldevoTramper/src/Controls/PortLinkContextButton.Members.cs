using DevExpress.Xpf.Bars;

namespace Jaldevo.Tramper.Controls
{
    public partial class PortLinkContextButton
    {
        /// <summary>
        /// Whether the menu's "Add Link" item, its first, can be chosen.
        /// </summary>
        public bool IsAddLinkEnabled
        {
            get => AddLinkItem?.IsEnabled ?? false;
            set
            {
                if (AddLinkItem != null)
                    AddLinkItem.IsEnabled = value;
            }
        }

        private BarButtonItem AddLinkItem =>
            PortLinkContextPopupMenu.Items.Count > 0 ? PortLinkContextPopupMenu.Items[0] as BarButtonItem : null;
    }
}
