using System.Drawing;
using DevExpress.XtraPrinting;

public static class InstanceHolder1293
{
    public static void bpar(Brick brick, RectangleF bounds) => brick.Rect = bounds;
}
