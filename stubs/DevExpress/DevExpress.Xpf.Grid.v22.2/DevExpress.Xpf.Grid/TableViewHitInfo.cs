// Stand-in for DevExpress TableViewHitInfo: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class TableViewHitInfo : IDataViewHitInfo
    {
        public int RowHandle { get; set; } = DataControlBase.InvalidRowHandle;
        public ColumnBase Column { get; set; }
        public bool InRow { get; set; }
        public bool InRowCell { get; set; }
        public bool InDataRow { get; set; }
        public bool InCell { get; set; }
    }
}
