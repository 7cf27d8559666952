namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// A voyage charter contract of the old format.
    /// </summary>
    public class LegacyVoyageCharterContract
    {
        public string SysNo { get; set; }

        public int? VoyageId { get; set; }

        /// <summary>
        /// The currency and exchange rate the contract's amounts are in.
        /// </summary>
        public LegacyCurrencyRateData Manager { get; set; } = new LegacyCurrencyRateData();

        public LegacyContractCargo Cargo { get; set; } = new LegacyContractCargo();
    }
}
