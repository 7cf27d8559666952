using System.Linq;
using Jaldevo.Tramper.Types.PortDa;

/// <summary>
/// The members of PortDaReport that its pieces call and no piece holds.
/// </summary>
public partial class PortDaReport
{
    void BindBunkerRows(PortDaData data)
    {
        var context = new PrintContext { PortData = data, Report = this };
        BindBunkerRows(ref context);
    }

    static bool IsActiveAccount(PortDaBankAccount account) => account.IsActive;

    /// <summary>
    /// The account on one line: bank, number and holder, leaving out what is not set.
    /// </summary>
    static string GetAccountText(PortDaBankAccount account) =>
        string.Join(" ", new[] { account.BankName, account.AccountNumber, account.AccountHolder }.Where(text => !string.IsNullOrEmpty(text)));

    /// <summary>
    /// The designer part holds no field layout of its own, so only the title is bound: the port
    /// the disbursement account is for.
    /// </summary>
    void SetControlsBinding(PortDaData data, bool showOptions, bool useAgency, bool voyageNoByYear)
    {
        Title.Text = data.PortName;
    }
}
