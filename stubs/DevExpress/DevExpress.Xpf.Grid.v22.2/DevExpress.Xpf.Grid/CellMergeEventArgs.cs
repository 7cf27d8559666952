// Stand-in for DevExpress CellMergeEventArgs: holds values and raises events only.
using System;

namespace DevExpress.Xpf.Grid
{
    public class CellMergeEventArgs : EventArgs
    {
        public ColumnBase Column { get; set; }
        public int RowHandle1 { get; set; }
        public int RowHandle2 { get; set; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }
}
