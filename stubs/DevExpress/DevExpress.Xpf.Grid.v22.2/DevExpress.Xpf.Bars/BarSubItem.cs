// Stand-in for DevExpress BarSubItem: holds values and raises events only.
using System;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace DevExpress.Xpf.Bars
{
    [ContentProperty("Items")]
    public class BarSubItem : BarItem
    {
        public CommonBarItemCollection Items { get; } = new CommonBarItemCollection();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public event EventHandler Popup;
    }
}
