namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Event data about an account: its id and name.
    /// </summary>
    public class AccountInfoEventArgs : ItemEventArgs
    {
        public AccountInfoEventArgs(int? accountId, string accountName)
            : base(accountId, accountName)
        {
        }
    }
}
