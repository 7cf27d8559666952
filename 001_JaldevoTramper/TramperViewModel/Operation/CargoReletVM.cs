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

        public override string ToString() => Name;
    }
}
