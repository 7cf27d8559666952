using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the emissions of a sheet's voyage, by the kind of sheet it is.
    /// </summary>
    public class EmissionVM
    {
        private EmissionVM(SheetType sheetType)
        {
            SheetType = sheetType;
        }

        public SheetType SheetType { get; }

        public static EmissionVM CreateInstance(SheetType sheetType) => new EmissionVM(sheetType);
    }
}
