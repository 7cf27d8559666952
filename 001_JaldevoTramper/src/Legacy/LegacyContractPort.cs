namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// A loading or discharging port of a contract of the old format, with its terms.
    /// </summary>
    public class LegacyContractPort
    {
        public LegacyContractLaytime Laytime { get; set; } = new LegacyContractLaytime();

        public LegacyContractDetention Detention { get; set; } = new LegacyContractDetention();

        public LegacyCommission FreightTax { get; set; } = new LegacyCommission();

        public LegacyContractLinerTerm LinerTerm { get; set; } = new LegacyContractLinerTerm();
    }
}
