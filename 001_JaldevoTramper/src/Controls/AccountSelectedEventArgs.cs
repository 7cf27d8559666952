namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// The account chosen in an account editor, as the invoice controls read it (ID, Name).
    /// </summary>
    public class AccountSelectedEventArgs : AccountInfoEventArgs
    {
        public AccountSelectedEventArgs(int? accountId, string accountName)
            : base(accountId, accountName)
        {
        }
    }
}
