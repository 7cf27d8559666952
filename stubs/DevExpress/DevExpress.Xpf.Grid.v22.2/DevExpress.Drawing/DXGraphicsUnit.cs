// Stand-in for DevExpress DXGraphicsUnit: holds values and raises events only.
namespace DevExpress.Drawing
{
    public enum DXGraphicsUnit
    {
        World,
        Display,
        Pixel,
        Point,
        Inch,
        Document,
        Millimeter
    }
}
