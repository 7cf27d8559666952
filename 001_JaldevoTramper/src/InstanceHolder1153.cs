public static class InstanceHolder1153
{
    public static float bozp(GradientBarControl bar, double minimum, double maximum, double value, float factor) =>
        bar.ScaleValue(minimum, maximum, value, factor);
}
