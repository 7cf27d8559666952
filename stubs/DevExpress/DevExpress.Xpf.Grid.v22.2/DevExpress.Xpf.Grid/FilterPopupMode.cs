// Stand-in for DevExpress FilterPopupMode: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum FilterPopupMode
    {
        Default,
        List,
        CheckedList,
        Custom,
        Date,
        DateAlt,
        DateSmart,
        DateCompact,
        Excel,
        ExcelSmart
    }
}
