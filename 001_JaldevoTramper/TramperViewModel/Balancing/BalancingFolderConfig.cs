namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// What the balancing folder list passes to the windows it opens.
    /// </summary>
    public class BalancingFolderConfig
    {
        public BalancingFolderConfig(int? folderId)
        {
            WindowConfig = new BalancingWindowConfig { FolderId = folderId };
        }

        public BalancingWindowConfig WindowConfig { get; }
    }
}
