/*
 * Pairs a bunker name and fuel type with an optional quantity.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    public class BunkerQuantityItem : ObservableData
    {
        public string BunkerName { get; set; }

        public double? Quantity { get; set; }

        /// <summary>
        /// Empty-string names count as missing; FuelType is not checked.
        /// </summary>
        public bool IsEmpty => string.IsNullOrEmpty(BunkerName) && Quantity == null;

        public string FuelType { get; set; }
    }
}
