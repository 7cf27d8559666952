// Stand-in for DevExpress IDataViewHitInfo: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public interface IDataViewHitInfo
    {
        int RowHandle { get; }
        ColumnBase Column { get; }
        bool InRow { get; }
    }
}
