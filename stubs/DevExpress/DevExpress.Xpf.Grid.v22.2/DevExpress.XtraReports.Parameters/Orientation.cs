// Stand-in for DevExpress Orientation: holds values and raises events only.
namespace DevExpress.XtraReports.Parameters
{
    public enum Orientation
    {
        Horizontal,
        Vertical
    }
}
