// Stand-in for DevExpress EditorEventArgs: holds values and raises events only.
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Grid
{
    public class EditorEventArgs : RowEventArgs
    {
        public BaseEdit Editor { get; set; }
        public ColumnBase Column { get; set; }
    }
}
