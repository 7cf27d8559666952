// Stand-in for DevExpress ColumnSortMode: holds values and raises events only.
namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode
    {
        Default,
        Value,
        DisplayText,
        Custom
    }
}
