namespace Jaldevo.Tramper.Types.Account
{
    /// <summary>
    /// The role of an account in the portal.
    /// </summary>
    public enum PortalAccountType
    {
        Trader,
    }
}
