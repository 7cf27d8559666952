// Stand-in for DevExpress MarginSide: holds values and raises events only.
namespace DevExpress.XtraPrinting
{
    public enum MarginSide
    {
        Left,
        Right,
        Top,
        Bottom,
        All
    }
}
