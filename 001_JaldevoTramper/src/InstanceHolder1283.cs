using System.Drawing;

public static class InstanceHolder1283
{
    public static float bpap(ref RectangleF bounds) => bounds.Height;
}
