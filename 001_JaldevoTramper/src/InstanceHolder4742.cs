public static class InstanceHolder4742
{
    public static void bokm(GradientBarControl bar, float offset) => bar.StartOffset = offset;
}
