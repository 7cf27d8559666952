using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the emissions of a sheet's voyage, by the kind of sheet it is: the emission
    /// entry the emissions dialog edits.
    /// </summary>
    public class EmissionVM
    {
        private EmissionVM(SheetType sheetType)
        {
            SheetType = sheetType;
        }

        public SheetType SheetType { get; }

        public Emission Emission { get; } = new Emission();

        public static EmissionVM CreateInstance(SheetType sheetType) => new EmissionVM(sheetType);
    }
}
