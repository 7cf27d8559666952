using System;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a voyage sheet of an operation workbook.
    /// </summary>
    public class VoyageVM : OperationSheetVM, ISheetVM
    {
        public VoyageItem VoyageItem { get; set; } = new VoyageItem();

        public ObservableCollection<ToDoItem> ToDoItems { get; } = new ObservableCollection<ToDoItem>();

        public VoyageSheet Sheet => VoyageItem.Voyage;

        public VoyageItem Voyage => VoyageItem;

        public VoyageSheet VoyageSheet => Sheet;

        public override SheetType Type => SheetType.Voyage;

        ISheet ISheetVM.Sheet => Sheet;

        public bool IsEstimate { get; set; }

        public bool IsPortalProvider { get; set; }

        public int CurrentPortIndex { get; set; }

        public int GetCargoCount() => Sheet.CargoSection.Cargos.Count;

        public DateTime? BunkerPriceDate { get; set; }

        public double? LoadingTotalMargin { get; private set; }

        public double? DischargingTotalMargin { get; private set; }

        public double? SwapTotalMargin { get; private set; }

        public void SetLoadingTotalMargin(double? value) => LoadingTotalMargin = value;

        public void SetDischargingTotalMargin(double? value) => DischargingTotalMargin = value;

        public void SetSwapTotalMargin(double? value) => SwapTotalMargin = value;

        public override void LoadSheet(ISheet sheet) => VoyageItem.Voyage = (VoyageSheet)sheet;

        /// <summary>
        /// The emissions applied to the voyage.
        /// </summary>
        public Emission Emission { get; set; }

        /// <summary>
        /// The kind of voyage the vessel is on, as its emissions are worked out by.
        /// </summary>
        public SheetType GetVesselVoyageType() => Type;

        /// <summary>
        /// The sync id of the port the sheet's sections have focused, or null.
        /// </summary>
        public string FocusedPortSyncId { get; set; }

        /// <summary>
        /// The index of the port row the sheet's port buttons act on.
        /// </summary>
        public int GetSelectedPortSectionIndex() => CurrentPortIndex;

        /// <summary>
        /// The leg condition the sheet's consumption and routing buttons act on: laden (true) or ballast (false).
        /// </summary>
        public bool N2Condition { get; set; }
        public bool CanEditPort { get; set; } = true;

        public bool GetN2Condition() => N2Condition;
        public double? DefaultFreightRatio { get; set; }

        public bool N2ExceptionMessage { get; set; }
        public double? DefaultCommRatio { get; set; }

        public bool IsN2ExceptionMessage() => N2ExceptionMessage;
        public double? DefaultFrtTaxRatio { get; set; }

        public double? DefaultLinerTermRatio { get; set; }
    }
}
