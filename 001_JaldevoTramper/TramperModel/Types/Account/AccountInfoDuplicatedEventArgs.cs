using System;

namespace Jaldevo.Tramper.Types.Account
{
    /// <summary>
    /// Event data about accounts found under the same name.
    /// </summary>
    public class AccountInfoDuplicatedEventArgs : EventArgs
    {
    }
}
