// Stand-in for DevExpress TreeListCellValueEventArgs: holds values and raises events only.
using DevExpress.Xpf.Grid;

namespace DevExpress.Xpf.Grid.TreeList
{
    public class TreeListCellValueEventArgs : TreeListNodeEventArgs
    {
        public ColumnBase Column { get; set; }
        public object Value { get; set; }
    }
}
