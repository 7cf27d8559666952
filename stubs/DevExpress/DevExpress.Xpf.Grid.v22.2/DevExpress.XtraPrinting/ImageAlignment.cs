// Stand-in for DevExpress ImageAlignment: holds values and raises events only.
namespace DevExpress.XtraPrinting
{
    public enum ImageAlignment
    {
        Default,
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
