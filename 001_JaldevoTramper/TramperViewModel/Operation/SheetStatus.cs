namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The state of an operation sheet's view model.
    /// </summary>
    public class SheetStatus
    {
        /// <summary>
        /// Whether a sheet has been loaded into the view model.
        /// </summary>
        public bool Loaded { get; set; }
    }
}
