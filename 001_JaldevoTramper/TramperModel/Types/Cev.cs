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
    
    

        private double? amount;
        private double? inputAmount;
        private bool isEnableCevRateType;

        public double? Amount { get => amount; set => SetField(ref amount, value); }

        /// <summary>
        /// The amount as the user typed it.
        /// </summary>
        public double? InputAmount { get => inputAmount; set => SetField(ref inputAmount, value); }

        public bool IsEnableCevRateType { get => isEnableCevRateType; set => SetField(ref isEnableCevRateType, value); }

        public void SetCRT(CevRateType rateType) => RateType = rateType;

        /// <summary>
        /// True when the CEV is a value typed in directly, false when its detail dialog set it.
        /// </summary>
        public bool IsSimple { get; set; } = true;

        public CevRateType RateUnit => RateType;

        public object Clone() => MemberwiseClone();
    }
}
