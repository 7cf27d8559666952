namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The keys of the FuelEU emission entries.
    /// </summary>
    public static class FuelEuEmissionItemHub
    {
        /// <summary>
        /// Part of the key of an entry that holds an allowance value rather than an amount.
        /// </summary>
        public const string AllowanceValueKey = "ALLOWANCE_VALUE";
    }
}
