namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// The account an account editor now holds.
    /// </summary>
    public class AccountChangedEventArgs : ItemEventArgs
    {
        public AccountChangedEventArgs(int? accountId, string accountName)
            : base(accountId, accountName)
        {
        }
    }
}
