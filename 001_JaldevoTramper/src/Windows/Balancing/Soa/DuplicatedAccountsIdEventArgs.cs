using System;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    /// <summary>
    /// Accounts found under one name: their ids, the name and whether they are the original ones.
    /// </summary>
    public class DuplicatedAccountsIdEventArgs : EventArgs
    {
    }
}
