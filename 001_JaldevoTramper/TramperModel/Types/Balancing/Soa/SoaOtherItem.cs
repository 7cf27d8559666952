using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// An other item of a statement of account: an amount, the share of it that applies and its status.
    /// </summary>
    public class SoaOtherItem : ObservableData
    {
        private double? inputAmount;
        private SoaRateInputMode inputMode;
        private double? ratePercent;
        private int? rateDivision;
        private int? rateDivisor;
        private SoaOtherStatus status;

        public double? InputAmount { get => inputAmount; set => SetField(ref inputAmount, value); }

        public SoaRateInputMode InputMode { get => inputMode; set => SetField(ref inputMode, value); }

        public double? RatePercent { get => ratePercent; set => SetField(ref ratePercent, value); }

        public int? RateDivision { get => rateDivision; set => SetField(ref rateDivision, value); }

        public int? RateDivisor { get => rateDivisor; set => SetField(ref rateDivisor, value); }

        public SoaOtherStatus Status { get => status; set => SetField(ref status, value); }

        public SoaOutlayCommission OutlayCommission { get; set; } = new SoaOutlayCommission();
    }
}
