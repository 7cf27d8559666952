using System.Collections.Generic;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    /// <summary>
    /// Accounts found under one name: their ids, the name and whether they are the original ones.
    /// </summary>
    public class DuplicatedAccountsIdEventArgs : DuplicatedAccountsEventArgs
    {
        public DuplicatedAccountsIdEventArgs(string oldName, int? newId, string newName)
            : base(oldName, newId, newName)
        {
        }

        public IList<int> DuplicatedAccountsId => DuplicatedAccounts;

        public string DuplicatedAccountsName => OldName;

        /// <summary>
        /// Whether only the accounts that bore the name at first are meant.
        /// </summary>
        public bool IsOriginalDuplicatedAccounts { get; set; }
    }
}
