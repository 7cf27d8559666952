// Stand-in for DevExpress TabControlTabMovingEventArgs: holds values and raises events only.
using System.ComponentModel;

namespace DevExpress.Xpf.Core
{
    public class TabControlTabMovingEventArgs : CancelEventArgs
    {
        public object Item { get; set; }
        public int OldIndex { get; set; }
        public int NewIndex { get; set; }
    }
}
