using Jaldevo.Types;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// A commission of a contract of the old format, given as a percentage or an amount.
    /// </summary>
    public class LegacyCommission : ObservableData
    {
        public bool IsPercent { get; set; }

        public bool IsAmount { get; set; }

        public string Account { get; set; }

        /// <summary>
        /// Whether the amount is per ton of the cargo transferred.
        /// </summary>
        public bool IsBasedOnTransferredCargo { get; set; }

        public LegacyCurrencyData Data { get; set; } = new LegacyCurrencyData();

        public double? Value { get; set; }
    }
}
