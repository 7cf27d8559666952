using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Asks to give one id to the accounts found under the same name.
    /// </summary>
    public class ApplyDuplicatedAccountsIdEventArgs : ItemRenamedEventArgs
    {
        public ApplyDuplicatedAccountsIdEventArgs(string accountName, int? unifiedAccountId, string newName)
            : base(accountName, unifiedAccountId, newName)
        {
        }

        public int? UnifiedAccountId => NewId;

        public IList<int> ReplacedAccountIds => DuplicatedAccounts;
    }
}
