public static class NullableHasValueChecker2
{
    public static bool awis(ref double? value)
    {
        return value.HasValue;
    }
}
