using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Asks to give one id to the accounts found under the same name.
    /// </summary>
    public class ApplyDuplicatedAccountsIdEventArgs : DuplicatedIdsEventArgs
    {
        public string AccountName { get; set; }

        public int? UnifiedAccountId { get; set; }

        public IList<int> ReplacedAccountIds { get; set; }
    }
}
