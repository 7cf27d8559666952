// Stand-in for DevExpress TextAlignment: holds values and raises events only.
namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight,
        TopJustify,
        MiddleJustify,
        BottomJustify
    }
}
