using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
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
        private UnitType? quantityUnitType;
        private double? price;

        public BunkerType? BunkerType { get => bunkerType; set => SetField(ref bunkerType, value); }

        public double? Bod { get => bod; set => SetField(ref bod, value); }

        public double? Bor { get => bor; set => SetField(ref bor, value); }

        public UnitType? QuantityUnitType
        {
            get => quantityUnitType;
            set
            {
                if (SetField(ref quantityUnitType, value))
                    OnPropertyChanged(nameof(PriceUnitType));
            }
        }

        public double? Price { get => price; set => SetField(ref price, value); }

        /// <summary>
        /// The unit the price is given for: the quantity's, which the window shows read-only.
        /// </summary>
        public UnitType? PriceUnitType => QuantityUnitType;

        public ContractBunker ToBunker() => new ContractBunker { BunkerType = BunkerType, Bod = Bod, Bor = Bor, QuantityUnitType = QuantityUnitType, Price = Price };

        public static ContractBunkerViewItem From(ContractBunker bunker) =>
            new ContractBunkerViewItem { BunkerType = bunker.BunkerType, Bod = bunker.Bod, Bor = bunker.Bor, QuantityUnitType = bunker.QuantityUnitType, Price = bunker.Price };
    }
}
