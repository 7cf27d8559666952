namespace Jaldevo.Tramper.ViewModel.Account
{
    /// <summary>
    /// The portal's list of business partners.
    /// </summary>
    public class AccountListVM : PortalListVM
    {
    }
}
