using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A commission: how its rate is given, and the rate.
    /// </summary>
    public class SoaCommission : ObservableData
    {
        private CommissionRateType commissionRateType;
        private double? commissionRate;

        public CommissionRateType CommissionRateType { get => commissionRateType; set => SetField(ref commissionRateType, value); }

        public double? CommissionRate { get => commissionRate; set => SetField(ref commissionRate, value); }
    }
}
