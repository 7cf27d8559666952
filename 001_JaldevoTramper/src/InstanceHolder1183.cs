public static class InstanceHolder1183
{
    public static void bozv(GradientBarControl bar, float offset) => bar.EndOffset = offset;
}
