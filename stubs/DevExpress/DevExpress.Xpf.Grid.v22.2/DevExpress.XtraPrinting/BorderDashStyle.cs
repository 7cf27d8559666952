// Stand-in for DevExpress BorderDashStyle: holds values and raises events only.
namespace DevExpress.XtraPrinting
{
    public enum BorderDashStyle
    {
        Solid,
        Dash,
        Dot,
        DashDot,
        DashDotDot,
        Double
    }
}
