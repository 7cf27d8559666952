// Stand-in for DevExpress GridColumnDataEventArgs: the unbound cell asked for; GetListSourceFieldValue reads a field of its row.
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
        public object GetListSourceFieldValue(string fieldName) =>
            DataControlBase.TryGetFieldValue(Source?.GetRowByListIndex(ListSourceRowIndex), fieldName, out object value) ? value : null;
    }
}
