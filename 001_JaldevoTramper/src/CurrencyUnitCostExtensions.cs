public static class CurrencyUnitCostExtensions
{
    /// <summary>
    /// The amount as the unit-cost view type shows it; no view type changes it here.
    /// </summary>
    public static double? GetCurrencyUnitCostValue(this double value, int viewType) => value;
}
