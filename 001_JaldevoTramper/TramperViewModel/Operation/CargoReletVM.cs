using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a cargo relet sheet of an operation workbook.
    /// </summary>
    public class CargoReletVM : OperationSheetVM, ISheetVM
    {
        public CargoReletInfo CargoRelet { get; set; } = new CargoReletInfo();

        public CargoReletSheet Sheet { get; set; } = new CargoReletSheet();

        public CargoReletSheet CargoReletSheet => Sheet;

        public override SheetType Type => SheetType.CargoRelet;

        ISheet ISheetVM.Sheet => Sheet;

        public bool IsReadOnlyTimeState { get; set; }

        public bool ArrivalEditable { get; set; }

        public bool DepartureEditable { get; set; }

        public bool IsVesselEditable { get; set; }

        public int SelectedPortIndex { get; set; }

        public override void LoadSheet(ISheet sheet) => Sheet = (CargoReletSheet)sheet;

        public SheetVesselVM Vessel { get; } = new SheetVesselVM();

        /// <summary>
        /// The vessel, as edited in the vessel dialog, replaces the sheet's vessel.
        /// </summary>
        public void ConvertUpdateVesselData(VesselData vessel) => Vessel.VesselData = vessel;

        /// <summary>
        /// The vessel, as added in the vessel dialog, becomes the sheet's vessel.
        /// </summary>
        public void ConvertAddVesselData(VesselData vessel) => Vessel.VesselData = vessel;

        /// <summary>
        /// The index of the port the laytime buttons act on: the selected port.
        /// </summary>
        public int CalcCargoReletLaytimeIndex() => SelectedPortIndex;

        /// <summary>
        /// The index of the port the arrival and departure record buttons act on: the selected port.
        /// </summary>
        public int CalcLoadingDischargingRecordIndex() => SelectedPortIndex;

        /// <summary>
        /// The unit the sheet shows its times in.
        /// </summary>
        public Jaldevo.Types.TimeUnitType TimeType { get; set; }

        /// <summary>
        /// The sync id of the port the sheet's sections have focused, or null.
        /// </summary>
        public string FocusedPortSyncId { get; set; }

        public void ChangeFocusedPortSyncId(string syncId) => FocusedPortSyncId = syncId;
    }
}
