/// <summary>
/// Sums of figures that may be missing: a missing figure counts as zero.
/// </summary>
public static class NullableDoubleExtensions
{
    public static double SumWithNulls(this double? value) => value ?? 0d;
}
