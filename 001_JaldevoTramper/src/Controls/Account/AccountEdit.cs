using System;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Account
{
    /// <summary>
    /// The editor that picks an account.
    /// </summary>
    public class AccountEdit : Control
    {
        /// <summary>
        /// Raised when another account is chosen.
        /// </summary>
        public event EventHandler<ItemEventArgs> AccountChanged;

        /// <summary>
        /// Raised when a name that several accounts bear is given the id of one of them.
        /// </summary>
        public event EventHandler<ItemRenamedEventArgs> ApplyDuplicatedAccountsId;

        /// <summary>
        /// Asks whether other rows bear the account name.
        /// </summary>
        public event Func<string, bool> IsExistDuplicatedAccountNames;
    }
}
