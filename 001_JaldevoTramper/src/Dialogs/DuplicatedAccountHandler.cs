using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs;

/// <summary>
/// Handles an account name that several lines of a sheet's emission or other income/expense
/// entries bear.
/// </summary>
public static class DuplicatedAccountHandler
{
    /// <summary>
    /// Gives every line of data whose account bears accountName the account id.
    /// </summary>
    public static void ApplyDuplicatedAccountsId<T>(T data, int? accountId, string accountName, int[] duplicatedAccounts, object source)
    {
        if (data is OtherData otherData)
        {
            foreach (OtherItem item in OtherItems(otherData).Where(item => item.Name == accountName))
                item.Account = accountId;
        }
    }

    /// <summary>
    /// Whether more than one line of data bears the account name.
    /// </summary>
    public static bool IsExistDuplicatedAccountNames<T>(T data, string accountName) =>
        AccountNames(data).Count(name => name == accountName) > 1;

    private static IEnumerable<string> AccountNames(object data)
    {
        switch (data)
        {
            case Emission emission:
                return emission.Items.Select(item => item.Account);
            case OtherData otherData:
                return OtherItems(otherData).Select(item => item.Name);
            default:
                return Enumerable.Empty<string>();
        }
    }

    private static IEnumerable<OtherItem> OtherItems(OtherData data) =>
        data.Income.FixedItems.Concat(data.Income.FlexibleItems).Concat(data.Expense.FixedItems).Concat(data.Expense.FlexibleItems);
}
