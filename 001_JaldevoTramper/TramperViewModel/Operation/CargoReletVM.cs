using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a cargo relet sheet of an operation workbook.
    /// </summary>
    public class CargoReletVM : ISheetVM
    {
        public CargoReletInfo CargoRelet { get; set; } = new CargoReletInfo();

        public CargoReletSheet Sheet { get; set; } = new CargoReletSheet();

        public CargoReletSheet CargoReletSheet => Sheet;

        public string Name { get; set; }

        public SheetType Type => SheetType.CargoRelet;

        public SheetType SheetType => Type;

        ISheet ISheetVM.Sheet => Sheet;

        public bool IsReadOnly { get; private set; }

        public bool IsEdit { get; private set; }

        public void SetSheetReadOnly(bool isReadOnly)
        {
            IsReadOnly = isReadOnly;
            if (isReadOnly)
                IsEdit = false;
        }

        public void SetSheetEdit(bool isEdit)
        {
            IsEdit = isEdit;
            if (isEdit)
                IsReadOnly = false;
        }

        public bool IsReadOnlyTimeState { get; set; }

        public bool ArrivalEditable { get; set; }

        public bool DepartureEditable { get; set; }

        public bool IsVesselEditable { get; set; }

        public int SelectedPortIndex { get; set; }

        public override string ToString() => Name;
    }
}
