using System;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Accounts found under one name: their ids, the account to keep and its bank account.
    /// </summary>
    public class ApplyDuplicatedAccountsEventArgs : EventArgs
    {
        public int[] DuplicatedAccountIds { get; set; }

        public object Account { get; set; }

        public object AccountBankAccount { get; set; }
    }
}
