// Stand-in for DevExpress LightweightBarItemLinkControl: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
    public class LightweightBarItemLinkControl : Control, IBarItemLinkControl
    {
        public BarItemLink Link { get; set; }
    }
}
