using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.ViewModel.Balancing.FreightSoa
{
    /// <summary>
    /// A cargo of the sheet, as a row the new freight statement may take.
    /// </summary>
    public class RelatedFreightSoaCargoViewItem
    {
        public bool IsChecked { get; set; }

        public string Cargo { get; set; }

        /// <summary>
        /// The id of the stored cargo; null for a cargo typed on the contract.
        /// </summary>
        public int? CargoId { get; set; }

        public Jaldevo.Types.IPortDescriptor LoadingPort { get; set; }

        public Jaldevo.Types.IPortDescriptor DischargingPort { get; set; }

        /// <summary>
        /// The time charter of the cargo's current laycan.
        /// </summary>
        public TimeCharterContract CurrentLaycanTimeCharter { get; set; }

        /// <summary>
        /// The contract related to the cargo's current laycan.
        /// </summary>
        public VoyageCharterContract CurrentLaycanRelatedContract { get; set; }
    }
}
