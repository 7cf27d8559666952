using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The bunker stock of an operation voyage sheet, as its tooltips show it.
    /// </summary>
    public class BunkerStockVM : ObservableData
    {
        private SpeedType? simulatorBunkerConsumptionOption;

        /// <summary>
        /// The consumption the bunker simulator last worked the stock out with.
        /// </summary>
        public SpeedType? SimulatorBunkerConsumptionOption
        {
            get => simulatorBunkerConsumptionOption;
            set => SetField(ref simulatorBunkerConsumptionOption, value);
        }

        /// <summary>
        /// Tells the bindings that every property is to be read again.
        /// </summary>
        public void RefreshTooltips() => OnPropertyChanged(string.Empty);
    }
}
