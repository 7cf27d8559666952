using Jaldevo.Types;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// The liner term of a contract of the old format: a fixed cost, or an amount per quantity unit.
    /// </summary>
    public class LegacyContractLinerTerm : ObservableData
    {
        public bool IsFixCost { get; set; }

        public LegacyCurrencyData Value { get; set; } = new LegacyCurrencyData();

        public LegacyCurrencyData Data { get; set; } = new LegacyCurrencyData();

        public string Unit { get; set; }
    }
}
