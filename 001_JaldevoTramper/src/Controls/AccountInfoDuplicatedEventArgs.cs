namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Event data about accounts found under the same name: the name, and the id and name they get.
    /// </summary>
    public class AccountInfoDuplicatedEventArgs : Jaldevo.Tramper.Windows.Balancing.Soa.DuplicatedAccountsIdEventArgs
    {
        public AccountInfoDuplicatedEventArgs(string oldName, int? newId, string newName)
            : base(oldName, newId, newName)
        {
        }
    }
}
