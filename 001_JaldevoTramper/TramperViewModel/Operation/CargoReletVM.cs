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
    }
}
