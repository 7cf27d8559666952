public static class NullableValueReader3
{
    public static double bcbg(ref double? value) => value.Value;
}
