/*
 * Edits an OtherData object, bound as DataContext, through an income editor and an expense editor
 * that both receive that same object. On load the constructor's flag picks which editor gets
 * focus. OK commits pending edits in both editors and then sets DialogResult to true; Cancel sets
 * it to false, and Escape simply closes. Duplicate-account name checks and id updates are handed
 * to DuplicatedAccountHandler. Each editor's focus-change handler passes its row count to the
 * other editor so keyboard focus can be reset across the pair.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Helpers;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs;

public partial class OthersDialog : BaseWindow
{
    private readonly bool isIncomeFocus;

    /// <summary>
    /// Casts DataContext on each read, so it is only valid after the constructor has assigned
    /// otherData.
    /// </summary>
    public OtherData Data { get { return (OtherData)DataContext; } }
    public OthersDialog(OtherData otherData, WindowPosition windowPosition, bool isOtherIncomeFocus = true)
    {
        InitializeComponent();

        DataContext = otherData;
        isIncomeFocus = isOtherIncomeFocus;
        // Both editors get the same OtherData instance the window binds, so they act on one shared
        // object.
        ocIncome.UniqueChangedData = Data;
        ocExpense.UniqueChangedData = Data;
        Util.SetWindowPosition(windowPosition, this);
    }

    private void WOther_Loaded(object sender, RoutedEventArgs e)
    {
        if (isIncomeFocus)
        {
            ocIncome.Focus();
        }
        else
        {
            ocExpense.Focus();
        }
    }

    private void WOther_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            // Closing without setting DialogResult makes ShowDialog return false, as Cancel does.
            Close();
        }
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        // Both editors finish editing first, because setting DialogResult to true closes the
        // dialog straight away.
        ocIncome.CompleteEditing();
        ocExpense.CompleteEditing();
        DialogResult = true;
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }

    private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
    {
        // Applies the renamed account's id, name and salary category across Data; the last
        // argument is passed as null.
        DuplicatedAccountHandler.ApplyDuplicatedAccountsId<OtherData>(Data,
                                                                      e.AccountId,
                                                                      e.AccountName,
                                                                      e.SalaryCategory,
                                                                      null);
    }

    private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
    {
        return DuplicatedAccountHandler.IsExistDuplicatedAccountNames<OtherData>(Data, accountName);
    }

    private void OcIncome_FocusChanged(object sender, KeyEventArgs e)
    {
        var rowCount = ocIncome.RowCount;
        // The income editor's row count goes to the expense editor, which uses it together with
        // the key event to reset its focused row.
        ocExpense.ResetFocusedRowHandle(e, rowCount);
    }

    private void OcExpense_FocusChanged(object sender, KeyEventArgs e)
    {
        var rowCount = ocExpense.RowCount;
        ocIncome.ResetFocusedRowHandle(e, rowCount);
    }
}
