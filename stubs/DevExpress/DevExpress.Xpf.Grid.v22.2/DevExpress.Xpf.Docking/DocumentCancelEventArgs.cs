// Stand-in for DevExpress DocumentCancelEventArgs: holds values and raises events only.
using System.ComponentModel;

namespace DevExpress.Xpf.Docking
{
    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public BaseLayoutItem Document { get; set; }
    }
}
