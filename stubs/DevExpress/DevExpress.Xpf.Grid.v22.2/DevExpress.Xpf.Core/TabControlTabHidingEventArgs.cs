// Stand-in for DevExpress TabControlTabHidingEventArgs: holds values and raises events only.
using System.ComponentModel;

namespace DevExpress.Xpf.Core
{
    public class TabControlTabHidingEventArgs : CancelEventArgs
    {
        public int TabIndex { get; set; }
        public object Item { get; set; }
    }
}
