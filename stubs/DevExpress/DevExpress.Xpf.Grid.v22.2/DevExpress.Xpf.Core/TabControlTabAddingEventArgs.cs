// Stand-in for DevExpress TabControlTabAddingEventArgs: holds values and raises events only.
using System.ComponentModel;

namespace DevExpress.Xpf.Core
{
    public class TabControlTabAddingEventArgs : CancelEventArgs
    {
        public object Item { get; set; }
        public int InsertIndex { get; set; }
    }
}
