using System;

namespace Jaldevo.Tramper.Types.Account
{
    /// <summary>
    /// Event data about an account.
    /// </summary>
    public class AccountInfoEventArgs : EventArgs
    {
    }
}
