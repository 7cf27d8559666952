// Stand-in for DevExpress RowFilterEventArgs: holds values and raises events only.
using System;

namespace DevExpress.Xpf.Grid
{
    public class RowFilterEventArgs : EventArgs
    {
        public int ListSourceRowIndex { get; set; }
        public bool Visible { get; set; } = true;
        public bool Handled { get; set; }
        public GridControl Source { get; set; }
    }
}
