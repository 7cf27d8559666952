/*
 * Nullable sea, in-port and total figures; Clone returns a shallow memberwise copy as object.
 */
namespace Jaldevo.Tramper.Types.Bunker
{
    public class BunkerConsumptionExpense
    {
        public double? Sea { get; set; }

        public double? InPort { get; set; }

        public double? Total { get; set; }

        public object Clone() => MemberwiseClone();
    }
}
