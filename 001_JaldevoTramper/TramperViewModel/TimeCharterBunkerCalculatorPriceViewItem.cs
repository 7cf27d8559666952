using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// One row of the bunker calculator's consumption or supply price grid.
    /// </summary>
    public class TimeCharterBunkerCalculatorPriceViewItem : ObservableData
    {
        private TimeCharterBunkerCalculatorPriceViewType type;

        public TimeCharterBunkerCalculatorPriceViewType Type { get => type; set => SetField(ref type, value); }
    }
}
