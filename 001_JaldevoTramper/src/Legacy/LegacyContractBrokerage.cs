using Jaldevo.Types;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// A brokerage of a contract of the old format, with the type of its rate.
    /// </summary>
    public class LegacyContractBrokerage : ObservableData
    {
        public LegacyCommissionRateType RateType
        {
            get => rateType;
            set => SetField(ref rateType, value);
        }

        private LegacyCommissionRateType rateType;
    }
}
