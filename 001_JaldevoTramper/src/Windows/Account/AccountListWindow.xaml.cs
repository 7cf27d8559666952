/*
 * Shows an account list either as a picker, which returns the chosen id through SelectedAccountId
 * and DialogResult, or as a view-only browser with just a close button. On load it climbs the
 * Owner chain to find the nearest AccountWindow. That window's AccountId is refused as a choice,
 * as are an empty selection and any account already open in another AccountWindow. In picker mode,
 * double-click or keyboard activation in the list selects; otherwise opening the owner's own
 * account is blocked.
 */
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Account;

namespace Jaldevo.Tramper.Windows.Account;

public partial class AccountListWindow
{
    public int SelectedAccountId { get; private set; }

    private readonly bool isSelectMode;
    private AccountWindow? ownerAccount;

    private int? OwnerAccountId =>
        ownerAccount?.AccountId;

    public static AccountListWindow Load(WindowPosition windowPosition, bool isSelectMode = true)
    {
        // Data is loaded before the window is built, so the list control receives a filled view
        // model.
        var vm = new AccountListVM();
        vm.LoadData();

        return new AccountListWindow(vm, windowPosition, isSelectMode, true);
    }

    public AccountListWindow(AccountListVM vm, WindowPosition windowPosition, bool isSelectMode,
        bool allowFolderTab)
    {
        InitializeComponent();

        alcAccountList.SetVM(vm);
        alcAccountList.SetAllowFolderTab(allowFolderTab);

        this.isSelectMode = isSelectMode;
        InitializeView();
        SetPosition(windowPosition);
    }

    private new void InitializeView()
    {
        if (isSelectMode)
        {
            Title = "Data Trans - Pilih Trans";
            btnOk.Visibility = Visibility.Visible;
            btnOk.Content = "Pilih";
            btnCancel.Content = "Abaikan";
        }
        else
        {
            Title = "Data Trans - Lihat dan Ganti Trans";
            btnOk.Visibility = Visibility.Collapsed;
            btnCancel.Content = "Tutup";
        }
    }

    private void BwAccountList_Loaded(object sender, RoutedEventArgs e)
    {
        // Owner is not set by the constructor or Load, so it is read here once the window is
        // loaded.
        ownerAccount = GetOwnerAccount(Owner);
    }
    
    /// <summary>
    /// Recursive: for a list owned by a dialog owned by an AccountWindow, it returns that
    /// AccountWindow; it returns null when the chain ends.
    /// </summary>
    private AccountWindow? GetOwnerAccount(Window owner) => 
        owner as AccountWindow ?? 
        (owner != null ? GetOwnerAccount(owner.Owner) : null);

    private void BwAccountList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
            Close();
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        SelectAccount();
    }
    
    private void SelectAccount()
    {
        // Read once, so that both local checks below test the same id.
        var accountId = alcAccountList.CurAccountId;
        var sel = ValidateSelection();
        if (!sel.IsOk)
        {
            sel.ShowMessage(this);
            return;
        }

        // The id is non-null here because validation rejects null; setting DialogResult closes a
        // window shown with ShowDialog.
        SelectedAccountId = accountId ?? 0;
        DialogResult = true;

        Result ValidateSelection()
        {
            if (accountId is null)
                return Result.Error("Tidak ada trans yang dipilih.");

            // Without an owner AccountWindow, OwnerAccountId is null and this test is false for
            // any selected id.
            if (accountId == OwnerAccountId)
                return Result.Error("Trans sama dengan trans jendela induk.");

            if (IsAccountOpen())
                return Result.Error("Trans sudah dibuka di jendela lain.");

            return Result.Ok;
        }

        bool IsAccountOpen()
        {
            // Every application window is scanned, so the owner itself would also count as open.
            foreach (var window in Application.Current.Windows)
            {
                if (window is AccountWindow accountWindow && accountWindow.AccountId == accountId)
                    return true;
            }

            return false;
        }
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }

    private void AlcAccountList_OpenAccountClick(object sender, WrappedEventArgs e)
    {
        // Only double-click and keyboard activation select; other triggers, and any trigger in
        // view mode, fall through to the owner check.
        if (e.OriginalEventArgs is RowDoubleClickEventArgs || e.OriginalEventArgs is KeyEventArgs)
        {
            if (isSelectMode)
            {
                SelectAccount();
                e.Handled = true;
                return;
            }
        }

        // Setting e.Handled stops the open when the current account is the owner's own.
        if (OwnerAccountId is { } && OwnerAccountId == alcAccountList.CurAccountId)
        {
            ShowError("Trans berbeda daripada trans jendela induk.");
            e.Handled = true;
        }
    }
}
