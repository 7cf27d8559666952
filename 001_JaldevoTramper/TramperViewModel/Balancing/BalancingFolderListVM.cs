namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The balances of the portal's folder tree.
    /// </summary>
    public class BalancingFolderListVM : PortalListVM
    {
    }
}
