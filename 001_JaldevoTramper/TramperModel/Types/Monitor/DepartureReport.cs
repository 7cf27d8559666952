/*
 * Extends CaptainReport with departure distances and captain-reported supplies per bunker type;
 * MaximumDistance starts at double.MaxValue.
 */
namespace Jaldevo.Tramper.Types.Monitor
{
    public class DepartureReport : CaptainReport
    {
        public double MaximumDistance { get; set; } = double.MaxValue;

        public double? TotalDistance { get; set; }

        public double? EcaDistance { get; set; }

        /// <summary>
        /// The quantity of each bunker supplied at the port, as the captain reported it.
        /// </summary>
        public System.Collections.Generic.Dictionary<Jaldevo.Types.BunkerType, double> Supplies { get; } = new System.Collections.Generic.Dictionary<Jaldevo.Types.BunkerType, double>();

        /// <summary>
        /// Returns a new dictionary with the same entries, so changes to it stay out of Supplies,
        /// while GetSupplies hands out the live one.
        /// </summary>
        public System.Collections.Generic.Dictionary<Jaldevo.Types.BunkerType, double> ToSupplyDictionary() => new System.Collections.Generic.Dictionary<Jaldevo.Types.BunkerType, double>(Supplies);

        public System.Collections.Generic.Dictionary<Jaldevo.Types.BunkerType, double> GetSupplies() => Supplies;
    }
}
