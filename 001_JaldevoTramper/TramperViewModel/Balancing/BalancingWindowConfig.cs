namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// What a new balancing window takes over from the list: the folder it is saved in.
    /// </summary>
    public class BalancingWindowConfig
    {
        public int? FolderId { get; set; }
    }
}
