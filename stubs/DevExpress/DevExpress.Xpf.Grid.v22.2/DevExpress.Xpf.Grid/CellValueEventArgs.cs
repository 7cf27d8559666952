// Stand-in for DevExpress CellValueEventArgs: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class CellValueEventArgs : RowEventArgs
    {
        public GridColumn Column { get; set; }
        public object Value { get; set; }
        public new GridViewBase Source { get => base.Source as GridViewBase; set => base.Source = value; }
        public object Item => Row;
    }
}
