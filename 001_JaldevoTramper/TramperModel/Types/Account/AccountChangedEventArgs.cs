using System;

namespace Jaldevo.Tramper.Types.Account
{
    /// <summary>
    /// The account an account editor now holds.
    /// </summary>
    public class AccountChangedEventArgs : EventArgs
    {
        public AccountInfo Account { get; set; }
    }
}
