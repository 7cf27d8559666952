// Stand-in for DevExpress RowAllowEventArgs: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class RowAllowEventArgs : RowEventArgs
    {
        public bool Allow { get; set; } = true;
    }
}
