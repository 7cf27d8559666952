using Jaldevo.Types;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// The detention of a contract of the old format: a fixed cost, or an amount per time unit.
    /// </summary>
    public class LegacyContractDetention : ObservableData
    {
        public bool IsFixCost { get; set; }

        public LegacyCurrencyData RateData { get; set; } = new LegacyCurrencyData();

        public LegacyCurrencyData LaytimeData { get; set; } = new LegacyCurrencyData();

        public TimeUnitType LaytimeUnit { get; set; }
    }
}
