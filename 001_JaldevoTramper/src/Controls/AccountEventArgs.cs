using System;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// An account an account editor chose, or the accounts it found under one name.
    /// </summary>
    public class AccountEventArgs : EventArgs
    {
        public int? AccountId { get; set; }

        public object SelectedItem { get; set; }

        public int[] DuplicatedAccountId { get; set; }

        public string NewUniqueAccountName { get; set; }

        public int? NewAccountId { get; set; }
    }
}
