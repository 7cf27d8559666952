// Stand-in for DevExpress VerticalAnchorStyles: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    [System.Flags]
    public enum VerticalAnchorStyles
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Both = 3
    }
}
