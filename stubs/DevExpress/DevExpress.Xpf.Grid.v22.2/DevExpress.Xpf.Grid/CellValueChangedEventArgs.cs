// Stand-in for DevExpress CellValueChangedEventArgs: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class CellValueChangedEventArgs : CellValueEventArgs
    {
        public object OldValue { get; set; }
    }
}
