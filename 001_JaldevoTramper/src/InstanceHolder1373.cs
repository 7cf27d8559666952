internal static class InstanceHolder1373
{
    internal static float bpbh(ref GradientBarControl.ScaleInfo info) => GradientBarControl.GetBandFactor(ref info);
}
