public static class InstanceHolder4572
{
    public static double boje(double value) => System.Math.Abs(value);
}
