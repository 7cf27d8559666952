namespace Jaldevo.Tramper.Resources
{
    /// <summary>
    /// Texts of the report captions. No table is loaded here, so each text is its name.
    /// </summary>
    public static class Resources
    {
        public static string CommissionProfit => nameof(CommissionProfit);

        public static string USDollar => nameof(USDollar);
    }
}
