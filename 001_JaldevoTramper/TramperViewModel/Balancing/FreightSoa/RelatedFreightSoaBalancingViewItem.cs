using System.Collections.Generic;

namespace Jaldevo.Tramper.ViewModel.Balancing.FreightSoa
{
    /// <summary>
    /// A freight statement already made on the contract, as a row of the related statements.
    /// </summary>
    public class RelatedFreightSoaBalancingViewItem
    {
        public int? Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// What in the statement no longer matches the contract.
        /// </summary>
        public List<string> Tips { get; } = new List<string>();
    }
}
