// Stand-in for DevExpress SnappingMode: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public enum SnappingMode
    {
        None,
        SnapLines,
        SnapToGrid,
        SnapToGridAndSnapLines
    }
}
