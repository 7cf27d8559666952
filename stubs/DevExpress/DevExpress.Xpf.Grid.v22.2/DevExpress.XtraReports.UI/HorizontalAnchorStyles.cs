// Stand-in for DevExpress HorizontalAnchorStyles: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    [System.Flags]
    public enum HorizontalAnchorStyles
    {
        None = 0,
        Left = 1,
        Right = 2,
        Both = 3
    }
}
