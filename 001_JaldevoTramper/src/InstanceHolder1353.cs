using System.Drawing;

public static class InstanceHolder1353
{
    public static void bpbd(GradientBarControl bar, Color color) => bar.Color1 = color;
}
