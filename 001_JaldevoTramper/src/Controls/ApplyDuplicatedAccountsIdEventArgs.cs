using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Asks to give one id to the accounts found under the same name.
    /// </summary>
    public class ApplyDuplicatedAccountsIdEventArgs : AccountEventArgs
    {
        public ApplyDuplicatedAccountsIdEventArgs(string accountName, int? unifiedAccountId, string newName)
            : base(accountName, unifiedAccountId, newName)
        {
        }

        public string AccountName => OldName;

        public int? UnifiedAccountId => NewId;

        public IList<int> ReplacedAccountIds { get => ReplacedIds; set => ReplacedIds = value; }

        public IList<int> AccountsId => ReplacedAccountIds;

        /// <summary>
        /// Whether the unified account is applied to every line, not only those of the replaced ids.
        /// </summary>
        public bool IsApplyAll { get; set; }
    }
}
