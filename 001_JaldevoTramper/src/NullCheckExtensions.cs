/// <summary>
/// Generic null tests; IsNull is always false for non-nullable value types.
/// </summary>
public static class NullCheckExtensions
{
    public static bool IsNull<T>(this T value) => value == null;

    public static bool IsNotNull<T>(this T value) => value != null;
}
