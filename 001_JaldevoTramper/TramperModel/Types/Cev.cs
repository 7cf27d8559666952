using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The CEV (communication, entertainment and victualling) of a contract: a lumpsum or a unit amount at a rate type.
    /// </summary>
    public class Cev : ObservableData
    {
        private bool isFixedCommission;

        public bool IsFixedCommission { get => isFixedCommission; set => SetField(ref isFixedCommission, value); }

        private bool isLumpSum;
        private CevRateType rateType;

        public bool IsLumpSum { get => isLumpSum; set => SetField(ref isLumpSum, value); }

        public CevRateType RateType { get => rateType; set => SetField(ref rateType, value); }

        private double? lumpSum;
        private double? rate;

        public double? LumpSum { get => lumpSum; set => SetField(ref lumpSum, value); }

        public double? Rate { get => rate; set => SetField(ref rate, value); }
    
    }
}
