using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The bunker consumption of a time charter sheet, by bunker type.
    /// </summary>
    public class TimeCharterConsumptionSection : ObservableData
    {
        public ObservableCollection<BunkerConsumption> Consumptions { get; } = new ObservableCollection<BunkerConsumption>();

        /// <summary>
        /// The bunkers consumed, a row a bunker type with quantity, unit price and price, and the
        /// bunkers supplied with theirs, as the bunker calculator edits them.
        /// </summary>
        public ObservableCollection<BunkerExpense> Items { get; } = new ObservableCollection<BunkerExpense>();

        public ObservableCollection<BunkerPriceItem> Supplies { get; } = new ObservableCollection<BunkerPriceItem>();
    }
}
