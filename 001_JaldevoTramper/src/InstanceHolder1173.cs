public static class InstanceHolder1173
{
    public static float bozt(double value) => (float)value;
}
