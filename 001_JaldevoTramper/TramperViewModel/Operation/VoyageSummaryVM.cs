using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The voyage summary of one operation that a vessel has performed.
    /// </summary>
    public class VoyageSummaryVM : ObservableData
    {
        public VoyageSummaryVM(VesselData vessel, VesselPerformedOperationInfo operation)
        {
            Vessel = vessel;
            Operation = operation;
        }

        public VesselData Vessel { get; }

        public VesselPerformedOperationInfo Operation { get; }

        /// <summary>
        /// The voyage summary of the operation workbook's vessel and current operation.
        /// </summary>
        public VoyageSummaryVM(WorkbookVM workbookVM)
            : this(workbookVM.VesselData, null)
        {
            WorkbookVM = workbookVM;
        }

        public WorkbookVM WorkbookVM { get; }

        public OperationWorkbook Workbook => WorkbookVM?.Workbook;

        /// <summary>
        /// The vessel's yearly carbon intensity ratings.
        /// </summary>
        public Jaldevo.Tramper.Types.Cii.CiiItemCollection Cii { get; } = new Jaldevo.Tramper.Types.Cii.CiiItemCollection();

        /// <summary>
        /// The emissions of the voyage's bunkers, by bunker type.
        /// </summary>
        public Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewSection BunkerEmission { get; } = new Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewSection();

        // The bunker columns of the voyage summary report, left to right: HSFO, VLSFO, ULSFO, MGO, LNG.
        public bool Bunker_HasValue() => UsesBunker(BunkerType.Hsfo);

        public bool Bunker_1_HasValue() => UsesBunker(BunkerType.Vlsfo);

        public bool Bunker_2_HasValue() => UsesBunker(BunkerType.Ulsfo);

        public bool Bunker_3_HasValue() => UsesBunker(BunkerType.Lng);

        public bool Bunker_5_HasValue() => UsesBunker(BunkerType.Mgo);

        /// <summary>
        /// Whether the voyage uses the bunker type.
        /// </summary>
        private bool UsesBunker(BunkerType type) => BunkerEmission.BunkerItems.Any(item => item.BunkerType == type && item.BunkerUsage);
    }
}
