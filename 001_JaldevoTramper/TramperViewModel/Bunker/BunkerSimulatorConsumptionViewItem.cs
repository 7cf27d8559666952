using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class BunkerSimulatorConsumptionViewItem : ObservableData
    {
        public BunkerType? BunkerType { get; set; }

        public ConsumptionType ConsumptionType { get; set; }

        /// <summary>
        /// The fuel the row is for, as <see cref="BunkerType" />, which its rows are grouped by.
        /// </summary>
        public BunkerType? DriverType => BunkerType;

        /// <summary>
        /// The consumption a day and in all, as the charter party gives it and as worked out
        /// (for a ROB row the quantity left at the end).
        /// </summary>
        private double? cpDay;

        public double? CpDay { get => cpDay; set => SetField(ref cpDay, value); }

        private double? cpTotal;

        public double? CpTotal { get => cpTotal; set => SetField(ref cpTotal, value); }

        private double? actualDay;

        public double? ActualDay { get => actualDay; set => SetField(ref actualDay, value); }

        private double? actualTotal;

        public double? ActualTotal { get => actualTotal; set => SetField(ref actualTotal, value); }

    }
}
