// Stand-in for DevExpress BarContainerType: holds values and raises events only.
namespace DevExpress.Xpf.Bars
{
    public enum BarContainerType
    {
        None,
        Top,
        Bottom,
        Left,
        Right,
        Floating
    }
}
