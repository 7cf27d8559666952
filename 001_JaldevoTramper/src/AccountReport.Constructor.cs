using Jaldevo.Tramper.Types.Account;

public partial class AccountReport
{
    /// <summary>
    /// The report of one account: the designed bands print the account through the object data source.
    /// </summary>
    public AccountReport(AccountData account)
    {
        InitializeComponent();
        objectDataSource.DataSource = account;
    }
}
