namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A sheet as it is printed or exported: upright or on its side.
    /// </summary>
    public class SheetPrintVM
    {
        public SheetPrintVM(ISheetVM sheet, bool isLandscape)
        {
            Sheet = sheet;
            IsLandscape = isLandscape;
        }

        public ISheetVM Sheet { get; }

        public bool IsLandscape { get; }
    }
}
