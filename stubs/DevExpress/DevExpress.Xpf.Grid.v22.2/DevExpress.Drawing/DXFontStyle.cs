// Stand-in for DevExpress DXFontStyle: holds values and raises events only.
namespace DevExpress.Drawing
{
    [System.Flags]
    public enum DXFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8
    }
}
