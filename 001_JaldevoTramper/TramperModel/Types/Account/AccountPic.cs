namespace Jaldevo.Tramper.Types.Account
{
    /// <summary>
    /// A person in charge at an account.
    /// </summary>
    public class AccountPic
    {
        public string Person { get; set; }
    }
}
