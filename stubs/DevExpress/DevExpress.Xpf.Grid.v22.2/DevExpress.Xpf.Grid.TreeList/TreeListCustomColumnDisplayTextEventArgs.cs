// Stand-in for DevExpress TreeListCustomColumnDisplayTextEventArgs: holds values and raises events only.
using System;
using DevExpress.Xpf.Grid;

namespace DevExpress.Xpf.Grid.TreeList
{
    public class TreeListCustomColumnDisplayTextEventArgs : EventArgs
    {
        public ColumnBase Column { get; set; }
        public TreeListNode Node { get; set; }
        public object Value { get; set; }
        public string DisplayText { get; set; }
    }
}
