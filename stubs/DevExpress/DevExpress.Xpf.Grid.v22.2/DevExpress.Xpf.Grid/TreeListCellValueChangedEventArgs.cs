// Stand-in for DevExpress TreeListCellValueChangedEventArgs: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class TreeListCellValueChangedEventArgs : CellValueChangedEventArgs
    {
        public TreeListNode Node { get; set; }
    }
}
