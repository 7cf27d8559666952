public static class InstanceHolder1163
{
    public static double bozr(GradientBarControl bar, double split, double value) => bar.ComputeShare(split, value);
}
