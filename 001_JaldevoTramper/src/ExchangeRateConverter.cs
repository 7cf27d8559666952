public static class ExchangeRateConverter
{
    /// <summary>
    /// The amount converted at the rate; unchanged when there is no rate.
    /// </summary>
    public static double? ConvertCurrency(double amount, double? rate)
    {
        return rate == null ? amount : amount * rate.Value;
    }
}
