using System.Drawing;

public static class InstanceHolder1303
{
    public static Color bpat(GradientBarControl bar) => bar.Color2;
}
