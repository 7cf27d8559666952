namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The portal's list of balancings.
    /// </summary>
    public class BalancingListVM : PortalListVM
    {
    }
}
