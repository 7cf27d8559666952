public static class NullableChecker
{
    /// <summary>
    /// Whether the value is empty.
    /// </summary>
    public static bool aznp<T>(ref T? value) where T : struct => !value.HasValue;
}
