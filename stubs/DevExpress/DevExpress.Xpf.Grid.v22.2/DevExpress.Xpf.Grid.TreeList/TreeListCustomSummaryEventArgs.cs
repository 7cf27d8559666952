// Stand-in for DevExpress TreeListCustomSummaryEventArgs: holds values and raises events only.
using System;
using DevExpress.Data;
using DevExpress.Xpf.Grid;

namespace DevExpress.Xpf.Grid.TreeList
{
    public class TreeListCustomSummaryEventArgs : EventArgs
    {
        public TreeListNode Node { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object TotalValue { get; set; }
        public bool IsTotalSummary { get; set; }
        public object Item { get; set; }
    }
}
