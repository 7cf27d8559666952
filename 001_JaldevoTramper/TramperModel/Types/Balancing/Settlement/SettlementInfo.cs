using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.Settlement
{
    /// <summary>
    /// The settlement of a claim: its settled amounts and whether it is settled.
    /// </summary>
    public class SettlementInfo : ObservableData
    {
        private bool isSettled;

        public ObservableCollection<SettlementItem> Items { get; } = new ObservableCollection<SettlementItem>();

        public bool IsSettled { get => isSettled; set => SetField(ref isSettled, value); }
    }
}
