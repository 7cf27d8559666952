using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A bunker of a time charter contract: its type, the quantities on delivery (BOD) and on
    /// redelivery (BOR), the unit they are given in and the price of that unit.
    /// </summary>
    public class ContractBunker
    {
        public BunkerType? BunkerType { get; set; }

        public double? Bod { get; set; }

        public double? Bor { get; set; }

        public UnitType? QuantityUnitType { get; set; }

        public double? Price { get; set; }
    }
}
