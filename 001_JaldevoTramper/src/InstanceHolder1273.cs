public static class InstanceHolder1273
{
    public static float bpan(GradientBarControl bar) => bar.StartOffset;
}
