using System.Drawing;

public static class InstanceHolder1233
{
    public static Color bpaf(GradientBarControl bar) => bar.Color1;
}
