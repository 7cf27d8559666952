// Stand-in for DevExpress GridColumnDataEventArgs: holds values and raises events only.
using System;

namespace DevExpress.Xpf.Grid
{
    public class GridColumnDataEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public int ListSourceRowIndex { get; set; }
        public bool IsGetData { get; set; }
        public bool IsSetData { get; set; }
        public object Value { get; set; }
        public GridControl Source { get; set; }
        public object GetListSourceFieldValue(string fieldName) => null;
    }
}
