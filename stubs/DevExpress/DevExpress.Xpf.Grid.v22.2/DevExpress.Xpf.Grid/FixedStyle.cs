// Stand-in for DevExpress FixedStyle: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum FixedStyle
    {
        None,
        Left,
        Right
    }
}
