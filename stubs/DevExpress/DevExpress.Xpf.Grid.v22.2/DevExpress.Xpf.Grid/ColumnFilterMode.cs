// Stand-in for DevExpress ColumnFilterMode: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum ColumnFilterMode
    {
        Value,
        DisplayText
    }
}
