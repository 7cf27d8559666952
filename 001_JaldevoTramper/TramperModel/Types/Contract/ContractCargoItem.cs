using System;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A cargo of a contract, with its quantity range.
    /// </summary>
    public class ContractCargoItem
    {
        public double? MinQuantity { get; set; }

        public double? MaxQuantity { get; set; }

        /// <summary>
        /// The minimum quantity rounded to whole tons.
        /// </summary>
        public double? GetRndMinQuantity() => MinQuantity.HasValue ? Math.Round(MinQuantity.Value) : (double?)null;

        /// <summary>
        /// The maximum quantity rounded to whole tons.
        /// </summary>
        public double? GetRndMaxQuantity() => MaxQuantity.HasValue ? Math.Round(MaxQuantity.Value) : (double?)null;
    }
}
