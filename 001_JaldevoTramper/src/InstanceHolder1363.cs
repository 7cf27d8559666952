using System.Drawing;

public static class InstanceHolder1363
{
    public static void bpbf(GradientBarControl bar, Color color) => bar.Color2 = color;
}
