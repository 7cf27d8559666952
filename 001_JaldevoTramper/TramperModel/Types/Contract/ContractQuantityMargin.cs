using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// The quantity margin of a contract cargo: a lumpsum or a rate, its direction and option.
    /// </summary>
    public class ContractQuantityMargin : ObservableData
    {
        private bool usingLumpsum;
        private QuantityMarginOptionType optionType;
        private QuantityMarginDirectionType directionType;

        public ContractQuantityMargin(ContractCargoItem cargoItem)
        {
            CargoItem = cargoItem;
        }

        public ContractCargoItem CargoItem { get; }

        public bool UsingLumpsum { get => usingLumpsum; set => SetField(ref usingLumpsum, value); }

        public QuantityMarginOptionType OptionType { get => optionType; set => SetField(ref optionType, value); }

        public QuantityMarginDirectionType DirectionType { get => directionType; set => SetField(ref directionType, value); }
    }
}
