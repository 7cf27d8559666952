using Jaldevo.App.Data;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of the time charter bunker calculator: the consumption section it edits and the
    /// bunker simulations that go back to the sheet with it.
    /// </summary>
    public class TimeCharterBunkerCalculatorVM : ObservableData
    {
        private TimeCharterConsumptionSection timeCharterConsumptionSection = new TimeCharterConsumptionSection();
        private bool? isUseOffHire;
        private bool isChanged;

        public TimeCharterSheet Sheet { get; private set; }

        public TimeCharterConsumptionSection TimeCharterConsumptionSection
        {
            get => timeCharterConsumptionSection;
            private set => SetField(ref timeCharterConsumptionSection, value);
        }

        public BunkerSimulatorData BunkerSimulation { get; private set; } = new BunkerSimulatorData();

        public TimeCharterOutBunkerSimulation OutBunkerSimulation { get; private set; } = new TimeCharterOutBunkerSimulation();

        public bool? IsUseOffHire { get => isUseOffHire; set => SetField(ref isUseOffHire, value); }

        public bool IsEditable { get; set; } = true;

        public bool IsAutoCalculated { get; set; }

        public bool IsCalculated { get; set; }

        public bool IsChanged { get => isChanged; private set => SetField(ref isChanged, value); }

        public void Init(TimeCharterSheet sheet, bool isUseOffHire)
        {
            Sheet = sheet;
            IsUseOffHire = isUseOffHire;
            TimeCharterConsumptionSection.PropertyChanged += (sender, e) => IsChanged = true;
        }

        public void ResetChanged() => IsChanged = false;

        /// <summary>
        /// Nothing in the calculator can be left invalid, so every change is accepted.
        /// </summary>
        public Result ConfirmChange() => Result.Valid;

        /// <summary>
        /// A price was edited: the calculation counts as changed.
        /// </summary>
        public void ChangePrice()
        {
            IsChanged = true;
            OnPropertyChanged(nameof(Sheet));
        }
    }
}
