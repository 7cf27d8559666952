namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    /// <summary>
    /// Accounts found under one name: their ids, names and types.
    /// </summary>
    public class DuplicatedAccountsEventArgs : ItemRenamedEventArgs
    {
        public DuplicatedAccountsEventArgs(string oldName, int? newId, string newName)
            : base(oldName, newId, newName)
        {
        }

        public int[] AccountIds => DuplicatedAccounts;

        public string AccountNames => OldName;

        public string AccountTypes => AccountType;
    }
}
