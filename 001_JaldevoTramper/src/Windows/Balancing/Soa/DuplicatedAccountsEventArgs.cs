using System;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    /// <summary>
    /// Accounts found under one name: their ids, names and types.
    /// </summary>
    public class DuplicatedAccountsEventArgs : EventArgs
    {
    }
}
