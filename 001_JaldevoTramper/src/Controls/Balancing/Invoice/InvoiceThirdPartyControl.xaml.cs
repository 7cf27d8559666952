/*
 * A WPF user control around a DevExpress grid of third-party expense detail rows that turns cell
 * edits, row buttons and key presses into events for its owner. Each handler unwraps the editor's
 * EditGridCellData to reach the row's ThirdPartyDetailViewItem and raises the matching event. Most
 * handlers then call SetFocusedRowHandle so the grid is refreshed and the previously focused row
 * restored. Column read-only flags are recomputed whenever the current cell or row changes.
 * Keyboard handling moves focus between the expense amount spin edit and the grid, and clears
 * single cells on Delete or Backspace.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Invoice;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice;

/// <summary>
/// Interaction logic for InvoiceThirdPartyControl.xaml
/// </summary>
public partial class InvoiceThirdPartyControl
{
    /// <summary>
    /// Casts DataContext directly, so it throws InvalidCastException when DataContext is any other
    /// type; "new" hides an inherited member of the same name.
    /// </summary>
    new private InvoiceThirdPartyViewData ViewData { get => (InvoiceThirdPartyViewData)DataContext; }

    public event EventHandler<ThirdPartyDetailViewItem>? AddRowButtonClick;

    public event EventHandler<ThirdPartyDetailViewItem>? DeleteRowButtonClick;

    /// <summary>
    /// The tuple carries the edited row and the new rate; the rate is null whenever the editor's
    /// value is not a double.
    /// </summary>
    public event EventHandler<(ThirdPartyDetailViewItem viewItem, double?e)>? VatrateChanged;

    public event EventHandler<(ThirdPartyDetailViewItem viewItem, bool e)>? UseVatChanged;

    public event EventHandler<(ThirdPartyDetailViewItem viewItem, double?e)>? AmountChanged;

    public event EventHandler<(ThirdPartyDetailViewItem viewItem, InvoiceInfo e)>? InvoiceInfoChanged;

    public event ApplyDuplicatedAccountsIdEventHandler? ApplyDuplicatedAccountsId;

    /// <summary>
    /// Declared as a Func event, so with several subscribers only the last one's return value
    /// reaches the caller.
    /// </summary>
    public event Func<string, bool>? IsExistDuplicatedAccountNames;

    public event EditValueChangedEventHandler? ExpenseAmountChanged;

    /// <summary>
    /// Registered without metadata, so the default is false.
    /// </summary>
    public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(InvoiceThirdPartyControl));

    /// <summary>
    /// Row handles and visible indexes are separate numberings in the grid, so the focused handle
    /// is translated into its visible position.
    /// </summary>
    public int FocusedIndex => gcDetailItems.GetRowVisibleIndexByHandle(tvDetailItems.FocusedRowHandle);

    public bool IsReadOnly
    {
        get => (bool)GetValue(IsReadOnlyProperty);  
        set => SetValue(IsReadOnlyProperty, value);
    }
    

    public InvoiceThirdPartyControl()
    {
        InitializeComponent();
    }

    public void Refresh()
    {
        tvDetailItems.RefreshData();
    }

    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
        // The designer has no real DataContext, so the refresh is skipped there.
        if (DesignerProperties.GetIsInDesignMode(this))
            return;

        tvDetailItems.RefreshData();
    }

    private void SeThirdPartyExpenseAmount_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        // Invisible editors are ignored, and in that case the grid is not refreshed either.
        if (sender is GeneralSpinEdit spinEdit &&
            spinEdit.IsVisible &&
            e.NewValue != e.OldValue)
        {
            ExpenseAmountChanged?.Invoke(sender, e);
        }
        else
            return;

        tvDetailItems.RefreshData();
    }

    private void SeThirdPartyExpenseAmount_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Enter or Tab jumps into the grid at the description cell of row handle 0; setting
        // Handled stops WPF's normal tab navigation.
        if (e.Key == Key.Enter || e.Key == Key.Tab)
        {
            tvDetailItems.Focus();
            gcDetailItems.CurrentColumn = gcDescription;
            tvDetailItems.FocusedRowHandle = 0;
            e.Handled = true;
        }
    }

    private void GcDetailItems_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
    {
        ChangeColumnStatus();
    }

    private void GcDetailItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
    {
        ChangeColumnStatus();
    }

    /// <summary>
    /// Every column is made read-only unless the focused row is a ThirdPartyExpense item and the
    /// column is one of the four listed in IsEditableCell. For example, on a row of any other
    /// amount type even the buttons column becomes read-only.
    /// </summary>
    private void ChangeColumnStatus()
    {
        var row = gcDetailItems.GetRow(tvDetailItems.FocusedRowHandle);

        foreach (var column in tvDetailItems.Columns)
        {
            column.ReadOnly = !IsEditableCell(column, row);
        }
    }

    private bool IsEditableCell(ColumnBase column, object row)
    {
        if (row is not AmountDetailViewItem item
            || item.AmountType != AmountDetailItemType.ThirdPartyExpense)
            return false;

        if (column == gcButtons || column == gcUseVat || column == gcAccount || column == gcRelatedInvoice)
            return true;

        return false;
    }

    private void GcDetailItems_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        int rowHandle = tvDetailItems.FocusedRowHandle;
        var rowIndex = gcDetailItems.GetRowVisibleIndexByHandle(rowHandle);
        var currentColumn = (GridColumn)gcDetailItems.CurrentColumn;

        // Shift+Tab is tested first so it is never treated as a forward Tab below; it only leaves
        // the grid from the UseVat cell of visible row 0.
        if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
        {
            if (!IsFirstCell())
                return;

            seThirdPartyExpenseAmount.Focus();
            e.Handled = true;
            return;
        }

        // Enter on the last row handle or Tab leaves the grid only from the related-invoice cell
        // of the last visible row; in any other cell the key keeps its default grid behaviour.
        if ((e.Key == Key.Enter && tvDetailItems.IsLastRowhandle()) || e.Key == Key.Tab)
        {
            if (!IsLastCell())
                return;

            seThirdPartyExpenseAmount.Focus();
            e.Handled = true;
            return;
        }

        if (!IsClearCellKey())
            return;

        // A direct cast, which throws if the focused row is not a ThirdPartyDetailViewItem.
        var row = (ThirdPartyDetailViewItem)gcDetailItems.GetRow(rowHandle);

        if (currentColumn == gcDescription)
        {
            // On ThirdPartyExpense rows the description cell is cleared by removing InvoiceInfo
            // rather than Description.
            if (row.AmountType == AmountDetailItemType.ThirdPartyExpense)
                row.InvoiceInfo = null;
            else
                row.Description = default;
        }
        else if (currentColumn == gcAmount)
        {
            row.Amount = default;
        }
        else if (currentColumn == gcAccount)
        {
            // Account and RelatedInvoice are reset to new empty instances, not to null.
            row.Account = new();
        }
        else if (currentColumn == gcRelatedInvoice)
        {
            row.RelatedInvoice = new();
        }

        // Reached for any column once a clear key passes IsClearCellKey, so Delete in a column not
        // listed above is still marked handled and does nothing.
        gcDetailItems.RefreshRow(rowHandle);
        e.Handled = true;

        bool IsFirstCell() => currentColumn == gcUseVat && rowIndex == 0;

        bool IsLastCell() => currentColumn == gcRelatedInvoice && rowIndex == gcDetailItems.VisibleRowCount - 1;

        bool IsClearCellKey() => (e.Key == Key.Delete || e.Key == Key.Back) && !tvDetailItems.IsLastRowhandle() && !IsReadOnly;
    }

    private void GridRowButtonControl_AddButtonClick(object sender, EventArgs e)
    {
        // Closing the active editor first means a value still being typed is ended before the
        // owner sees the row.
        tvDetailItems.CloseEditor();

        if (sender is not GridRowButtonControl gridControl ||
            gridControl.DataContext is not EditGridCellData editData ||
            editData.RowData.Row is not ThirdPartyDetailViewItem viewItem)
            return;

        AddRowButtonClick?.Invoke(sender, viewItem);

        tvDetailItems.RefreshData();
    }

    private void GridRowButtonControl_DeleteButtonClick(object sender, EventArgs e)
    {
        tvDetailItems.CloseEditor();

        if (sender is not GridRowButtonControl gridControl ||
            gridControl.DataContext is not EditGridCellData editData ||
            editData.RowData.Row is not ThirdPartyDetailViewItem viewItem)
            return;

        DeleteRowButtonClick?.Invoke(sender, viewItem);

        tvDetailItems.RefreshData();
    }

    /// <summary>
    /// Used after an owner event that may change the rows: the refresh can move focus, so the
    /// handle captured before the event is re-applied. For example, with handle 3 focused, a VAT
    /// change refreshes the data, handle 3 is focused again and its row is redrawn.
    /// </summary>
    private void SetFocusedRowHandle(int rowHandle)
    {
        tvDetailItems.RefreshData();
        tvDetailItems.FocusedRowHandle = rowHandle;
        gcDetailItems.RefreshRow(tvDetailItems.FocusedRowHandle);
    }

    private void CeVat_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (sender is not CheckEdit cEdit)
            return;

        // This editor is filtered on visibility, while the VAT rate and amount handlers check
        // editData.IsEnabled instead; the event fires only when the new value is a bool.
        if (cEdit.IsVisible &&
            cEdit.DataContext is EditGridCellData editData &&  
            editData.RowData.Row is ThirdPartyDetailViewItem viewItem &&
            e.NewValue is bool useVat)
        {
            var rowIndex = tvDetailItems.FocusedRowHandle;
            this.UseVatChanged?.Invoke(sender, (viewItem, useVat));

            SetFocusedRowHandle(rowIndex);
        }
    }

    private void VatRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (sender is PercentSpinEdit spinEdit &&
            spinEdit.DataContext is EditGridCellData editData &&
            editData.IsEnabled &&
            editData.RowData.Row is ThirdPartyDetailViewItem viewItem)
        {
            var rowIndex = tvDetailItems.FocusedRowHandle;

            this.VatrateChanged?.Invoke(sender, (viewItem, e.NewValue as double?));

            SetFocusedRowHandle(rowIndex);
        }
        else
            return;
    }

    private void Amount_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (sender is GeneralSpinEdit spinEdit &&
            spinEdit.DataContext is EditGridCellData editData &&
            editData.IsEnabled &&
            editData.RowData.Row is ThirdPartyDetailViewItem viewItem)
        {
            var rowIndex = tvDetailItems.FocusedRowHandle;

            this.AmountChanged?.Invoke(sender, (viewItem, e.NewValue as double?));

            SetFocusedRowHandle(rowIndex);
        }
        else
            return;
    }

    private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
    {
        ApplyDuplicatedAccountsId?.Invoke(sender, e);
    }

    private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
    {
        // With no subscriber the null-conditional call yields null, and "is true" turns that into
        // false.
        return IsExistDuplicatedAccountNames?.Invoke(accountName) is true;
    }

    private void BtnInvoiceList_Click(object sender, RoutedEventArgs e)
    {
        if (sender is not Button btn || btn.DataContext is not ButtonInfo info)
            return;

        var cell = info.DataContext as EditGridCellData;
        if (cell is null || cell.IsEnabled == false)
            return;

        var viewItem = cell.RowData.Row as ThirdPartyDetailViewItem;
        if (viewItem is null)
            return;

        var rowIndex = tvDetailItems.FocusedRowHandle;

        var window = this.GetSearchFatherWindow();

        // The invoice list is centred on the screen when the parent window is, otherwise it is
        // centred on its parent.
        var windowPosition = window.WindowStartupLocation == System.Windows.WindowStartupLocation.CenterScreen ? WindowPosition.CenterScreen : WindowPosition.CenterOnParent;

        // ShowWaiting wraps loading the invoice list window, and its result becomes the
        // sub-window.
        var subWindow = window.ShowWaiting(() =>
        {
            var invoiceListWindow = InvoiceListWindow.Load(windowPosition, true);
            return invoiceListWindow;
        }
        );

        // The callback reads the selected InvoiceInfo from the list and forwards it with the row;
        // SetFocusedRowHandle runs as soon as Show returns.
        subWindow.Show(() => this.InvoiceInfoChanged?.Invoke(sender, (viewItem, subWindow.InvoiceList.InvoiceInfo)));

        SetFocusedRowHandle(rowIndex);
    }

    private void PART_Editor_SelectedInvoiceInfoChanged(object? sender, InvoiceInfo? e)
    {
        // A selection from the invoice editor itself follows the same path as the list button, and
        // is ignored when the cell is disabled.
        if (sender is not InvoiceInfoEdit edit ||
            edit.DataContext is not EditGridCellData editData ||
            editData.IsEnabled == false ||
            editData.RowData.Row is not ThirdPartyDetailViewItem viewItem)
            return;
        var rowIndex = tvDetailItems.FocusedRowHandle;

        this.InvoiceInfoChanged?.Invoke(sender, (viewItem, e));

        SetFocusedRowHandle(rowIndex);
    }
}
