// Stand-in for DevExpress LineDirection: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public enum LineDirection
    {
        Horizontal,
        Vertical,
        Slant,
        BackSlant
    }
}
