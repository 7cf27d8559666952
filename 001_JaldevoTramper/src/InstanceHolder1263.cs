using System.Drawing;

public static class InstanceHolder1263
{
    public static float bpal(ref RectangleF bounds) => bounds.Width;
}
