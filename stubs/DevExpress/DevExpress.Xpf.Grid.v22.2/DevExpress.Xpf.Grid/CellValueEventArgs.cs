// Stand-in for DevExpress CellValueEventArgs: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class CellValueEventArgs : RowEventArgs
    {
        public ColumnBase Column { get; set; }
        public object Value { get; set; }
    }
}
