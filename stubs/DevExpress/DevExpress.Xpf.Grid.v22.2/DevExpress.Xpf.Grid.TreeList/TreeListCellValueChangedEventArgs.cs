// Stand-in for DevExpress TreeListCellValueChangedEventArgs: holds values and raises events only.

namespace DevExpress.Xpf.Grid.TreeList
{
    public class TreeListCellValueChangedEventArgs : TreeListCellValueEventArgs
    {
        public object OldValue { get; set; }
    }
}
