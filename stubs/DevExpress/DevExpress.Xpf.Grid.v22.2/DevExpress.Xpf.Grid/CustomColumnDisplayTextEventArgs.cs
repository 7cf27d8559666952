// Stand-in for DevExpress CustomColumnDisplayTextEventArgs: holds values and raises events only.
using System;

namespace DevExpress.Xpf.Grid
{
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public object Value { get; set; }
        public string DisplayText { get; set; }
        public int RowHandle { get; set; }
        public int ListSourceIndex { get; set; }
        public int ListSourceRowIndex { get; set; }
        public object Row { get; set; }
        public DataViewBase Source { get; set; }
    }
}
