using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// A bunker row of a time charter contract as its window shows it.
    /// </summary>
    public class ContractBunkerViewItem : ObservableData
    {
        private BunkerType? bunkerType;
        private double? bod;
        private double? bor;

        public BunkerType? BunkerType { get => bunkerType; set => SetField(ref bunkerType, value); }

        public double? Bod { get => bod; set => SetField(ref bod, value); }

        public double? Bor { get => bor; set => SetField(ref bor, value); }
    }
}
