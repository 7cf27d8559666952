// Stand-in for DevExpress XRColumnSortOrder: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public enum XRColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}
