namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The bunkers of a sheet.
    /// </summary>
    public class SheetBunkerVM
    {
        public BunkerCondition Condition { get; } = new BunkerCondition();
    }
}
