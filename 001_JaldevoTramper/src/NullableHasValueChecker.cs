public static class NullableHasValueChecker
{
    public static bool awha(ref int? value)
    {
        return value.HasValue;
    }
}
