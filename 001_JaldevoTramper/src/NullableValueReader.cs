public static class NullableValueReader
{
    public static double awiq(ref double? value)
    {
        return value.Value;
    }
}
