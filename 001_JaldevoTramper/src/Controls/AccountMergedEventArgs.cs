using System;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Accounts found under one name, merged into one: their ids and the old and new names.
    /// </summary>
    public class AccountMergedEventArgs : EventArgs
    {
        public int[] DuplicatedAccountId { get; set; }

        public string OldAccountName { get; set; }

        public string NewAccountName { get; set; }
    }
}
