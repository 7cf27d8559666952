namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The folder chosen in the balancing folder tree.
    /// </summary>
    public class BalancingFolderSelection
    {
        public int? SelectedReferenceId { get; set; }
    }
}
