public static class InstanceHolder1313
{
    public static float bpav(GradientBarControl bar) => bar.EndOffset;
}
