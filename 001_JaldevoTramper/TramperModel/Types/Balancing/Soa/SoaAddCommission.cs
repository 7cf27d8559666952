using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// An address commission: how its rate is given, and the rate.
    /// </summary>
    public class SoaAddCommission : ObservableData
    {
        private CommissionRateType rateType;
        private double? rate;

        public CommissionRateType RateType { get => rateType; set => SetField(ref rateType, value); }

        public double? Rate { get => rate; set => SetField(ref rate, value); }
    }
}
