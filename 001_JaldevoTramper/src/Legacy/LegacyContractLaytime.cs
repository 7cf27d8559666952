using Jaldevo.Types;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// The laytime of a contract port of the old format: a loading or discharging rate per time unit.
    /// </summary>
    public class LegacyContractLaytime : ObservableData
    {
        public bool IsNotApplicable { get; set; }

        public double? Value { get; set; }

        public TimeUnitType TimeUnit { get; set; }

        public string Unit { get; set; }
    }
}
