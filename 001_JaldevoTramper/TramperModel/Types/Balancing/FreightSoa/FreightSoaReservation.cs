using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.FreightSoa
{
    /// <summary>
    /// A reservation of a freight statement, with the type of its rate.
    /// </summary>
    public class FreightSoaReservation : ObservableData
    {
        private CommissionRateType rateType;

        public CommissionRateType RateType { get => rateType; set => SetField(ref rateType, value); }
    }
}
