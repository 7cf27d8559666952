namespace Jaldevo.Tramper.Windows.Account;

public partial class AccountListWindow
{
    /// <summary>
    /// The id of the account chosen; 0 when none was.
    /// </summary>
    public int SelectedAccount => SelectedAccountId;
}
