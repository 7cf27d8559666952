// Stand-in for DevExpress MonthCellViewModel: holds values and raises events only.
using System;

namespace DevExpress.Xpf.Scheduling.VisualData
{
    public class MonthCellViewModel
    {
        public DateTime DateTime { get; set; }
        public int ColumnIndex { get; set; }
        public object AccountInfo { get; set; }
    }
}
