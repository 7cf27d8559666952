// Stand-in for DevExpress ColumnSortOrder: holds values and raises events only.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}
