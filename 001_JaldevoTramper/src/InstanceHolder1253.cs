using System.Drawing;
using DevExpress.XtraPrinting;

public static class InstanceHolder1253
{
    public static RectangleF bpaj(Brick brick) => brick.Rect;
}
