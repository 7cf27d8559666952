/*
 * Hosts an invoice's detail editor: header editors for the actual net and VAT amounts and a "use
 * actual amount" check box, plus a grid of amount detail rows. Keyboard handlers steer Tab and
 * Shift+Tab between the header editors and the grid, and raise FocuseNext or FocusePrev when focus
 * should leave the control at either end. User edits are passed to the InvoiceVM held in the
 * DataContext, and the grid is then refreshed. Which columns can take focus is recomputed whenever
 * the current row or column changes, so that procedure rows lock some cells.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice;

public partial class InvoiceDetailControl : UserControl
{
    /// <summary>
    /// One shared request, reused by every MoveFocus call here to move to the next focusable
    /// element.
    /// </summary>
    private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next);

    #region Reference to App
    /// <summary>
    /// Null when the DataContext is not an InvoiceVM; most handlers use it without a null check, so
    /// the control expects to be bound to one.
    /// </summary>
    private InvoiceVM ViewModel => DataContext as InvoiceVM;
    #endregion

    #region Dependency Properties
    public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(InvoiceDetailControl));

    public bool IsReadOnly
    {
        get => (bool)GetValue(IsReadOnlyProperty);
        set => SetValue(IsReadOnlyProperty, value);
    }
    #endregion

    #region Focuse Events
    /// <summary>
    /// Raised when Tab or Enter-while-editing leaves the last grid cell, so the host can move focus
    /// past this control.
    /// </summary>
    public event EventHandler FocuseNext;
    /// <summary>
    /// Raised on Shift+Tab out of the net amount editor, or out of the first grid cell when the
    /// invoice is editable.
    /// </summary>
    public event EventHandler FocusePrev;
    #endregion

    #region Ctors
    public InvoiceDetailControl()
    {
        InitializeComponent();
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Entry point for the host: read-only invoices start on the net amount editor, others on the
    /// first grid cell.
    /// </summary>
    public void FocusDetail()
    {
        if (ViewModel.Model.Invoice.IsReadOnly)
            seActualNetAmount.Focus();
        else
            FocusOnFirstGridCell();
    }

    public void Refresh()
    {
        tvDetailItems.RefreshData();
    }
    #endregion

    #region Event Handlers
    private void UcInvoiceDetail_Loaded(object sender, RoutedEventArgs e)
    {
        // Skips the grid refresh in the designer, where no view model data exists.
        if (DesignerProperties.GetIsInDesignMode(this))
            return;

        tvDetailItems.RefreshData();
    }

    /// <summary>
    /// Replaces the default tab order for the header with ceUseActualAmount → next element or grid,
    /// seActualNetAmount → next, seActualVatAmount → grid. e.Handled is set for every BaseEdit
    /// source so the default tab move does not also run.
    /// </summary>
    private void StackPanel_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Tab)
        {
            BaseEdit be = e.OriginalSource as BaseEdit;
            // Keys raised by elements that are not editors keep their default handling.
            if (be is null)
                return;

            if (be == ceUseActualAmount)
            {
                if (ViewModel.Model.Invoice.IsReadOnly)
                    seActualNetAmount.Focus();
                else
                    FocusOnFirstGridCell();
            }
            else if (be == seActualNetAmount)
            {
                // The outer check already ensures Tab, so only the modifier matters here; it must
                // be exactly Shift, so Ctrl+Shift+Tab moves forward.
                if (e.Key == Key.Tab && Keyboard.Modifiers == ModifierKeys.Shift)
                    FocusePrev?.Invoke(this, EventArgs.Empty);
                else
                    be.MoveFocus(nextDirection);
            }
            else if (be == seActualVatAmount)
            {
                if (e.Key == Key.Tab && Keyboard.Modifiers == ModifierKeys.Shift)
                    seActualNetAmount.Focus();
                else
                    FocusOnFirstGridCell();
            }
            else
            {
                be.MoveFocus(nextDirection);
            }

            e.Handled = true;
        }
    }

    /// <summary>
    /// Focuses the view, selects row handle 0 and the gcItem column, i.e. the item cell of the
    /// first row.
    /// </summary>
    private void FocusOnFirstGridCell()
    {
        tvDetailItems.Focus();
        tvDetailItems.FocusedRowHandle = 0;
        gcDetailItems.CurrentColumn = gcItem;
    }

    private void CheckEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (sender is not CheckEdit ce)
            return;

        // Reacting only while the box has keyboard focus ignores changes that come from bindings
        // or code, so invoice items are reloaded only on user edits.
        if (!ce.IsKeyboardFocusWithin)
            return;

        this.ViewModel.LoadInvoiceItems();
    }

    private void SeActualNetAmount_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (sender is not GeneralSpinEdit gse)
            return;

        if (!gse.IsKeyboardFocusWithin)
            return;

        if (e.OldValue == e.NewValue)
            return;

        // The view model recalculates from the new net amount; a value that is not a double is
        // passed as null.
        this.ViewModel.CalculateActualVat(e.NewValue as System.Double?);
    }

    private void SeActualVatAmount_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (sender is not GeneralSpinEdit gse)
            return;

        if (!gse.IsKeyboardFocusWithin)
            return;

        if (e.OldValue == e.NewValue)
            return;

        this.ViewModel.CalculateActualVatAmount(e.NewValue as System.Double?);
    }

    private void GridRowButtonControl_AddButtonClick(object sender, EventArgs e)
    {
        // Committing first pushes any pending cell edit into the row before the view model adds an
        // item based on it.
        tvDetailItems.CommitEditing();

        if (sender is not GridRowButtonControl grbc)
            return;

        if (grbc.DataContext is not EditGridCellData cellData)
            return;

        if (cellData.Row is not AmountDetailViewItem amountDetail)
            return;

        ViewModel.AddDetailItem(amountDetail);
        // Refreshes so the grid shows the row list as changed by the view model.
        tvDetailItems.RefreshData();
    }

    private void GridRowButtonControl_DeleteButtonClick(object sender, EventArgs e)
    {
        tvDetailItems.CommitEditing();

        if (sender is not GridRowButtonControl grbc)
            return;

        if (grbc.DataContext is not EditGridCellData cellData)
            return;

        if (cellData.Row is not AmountDetailViewItem amountDetail)
            return;

        ViewModel.DeleteDetailItem(amountDetail);
        tvDetailItems.RefreshData();
    }

    /// <summary>
    /// Handles leaving the grid at its edges and clearing cells with Delete or Backspace. Row
    /// handle, column and visible index are read once here and shared by the local functions below.
    /// </summary>
    private void GcDetailItems_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        int rowHandle = tvDetailItems.FocusedRowHandle;
        GridColumn currentColumn = (GridColumn)gcDetailItems.CurrentColumn;
        int index = gcDetailItems.GetRowVisibleIndexByHandle(rowHandle);

        // Shift+Tab leaves the grid only from the item column of the first visible row; elsewhere
        // the grid navigates itself. Read-only invoices go back to the VAT amount editor instead
        // of raising FocusePrev.
        if (e.Key == Key.Tab && Keyboard.Modifiers == ModifierKeys.Shift)
        {
            if (!TryToMoveUp())
                return;

            if (ViewModel.Model.Invoice.IsReadOnly)
                seActualVatAmount.Focus();
            else
                FocusePrev?.Invoke(this, EventArgs.Empty);

            e.Handled = true;
            return;
        }

        // && binds tighter than ||, so this means Enter while a cell is being edited, or Tab in
        // any state. Focus leaves only from the credit column of the last visible row; with 3
        // visible rows that is index 2.
        if (e.Key == Key.Enter && tvDetailItems.IsEditing || e.Key == Key.Tab)
        {
            if (!TryToMoveDown())
                return;

            FocuseNext?.Invoke(this, EventArgs.Empty);
            e.Handled = true;
            return;
        }

        // Clearing needs Delete or Backspace outside edit mode and a focused item that is not a
        // procedure.
        if (!CanClearCell())
            return;

        object currentRow = gcDetailItems.GetRow(rowHandle);
        AmountDetailViewItem item = (AmountDetailViewItem)currentRow;

        if (currentColumn == gcItem)
        {
            item.Movement.AmountDetailItemID = null;
        }
        else if (currentColumn == gcDescription)
        {
            // The description column holds the description for General rows but the VAT rate for
            // other row types, so the property cleared depends on the row type.
            if (item.AmountDetailItemType == AmountDetailItemType.General)
            {
                item.Movement.Description = null;
            }
            else
            {
                item.Movement.VatRate = null;
            }
        }
        else if (currentColumn == gcDebit)
        {
            item.Movement.Debit = null;
        }
        else if (currentColumn == gcCredit)
        {
            item.Movement.Credit = null;
        }

        // The row is redrawn because the properties were set on the item directly.
        gcDetailItems.RefreshRow(rowHandle);
        e.Handled = true;

        bool TryToMoveUp()
        {
            if (currentColumn == gcItem)
                return index == 0;

            return false;
        }

        bool TryToMoveDown()
        {
            if (currentColumn == gcCredit)
                return index == gcDetailItems.VisibleRowCount - 1;

            return false;
        }

        bool CanClearCell()
        {
            if ((e.Key == Key.Delete || e.Key == Key.Back) && !tvDetailItems.IsEditing)
                return FocusedItemIsProcedure() == false;

            return false;
        }
    }

    private void SetFocusedRowHandle(int rowHandle)
    {
        tvDetailItems.RefreshData();
        tvDetailItems.FocusedRowHandle = rowHandle;
        gcDetailItems.RefreshRow(tvDetailItems.FocusedRowHandle);
    }

    private void CeVat_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (sender is not CheckEdit ce)
            return;

        if (!ce.IsKeyboardFocusWithin)
            return;

        if (ce.DataContext is not EditGridCellData cellData)
            return;

        if (cellData.Row is not AmountDetailViewItem amountDetail)
            return;

        if (e.NewValue is not bool)
            return;

        bool value = (bool)e.NewValue;
        // The focused row handle is captured before the view model update and passed to
        // FocusOnCorrectCell afterwards.
        int colIndex = tvDetailItems.FocusedRowHandle;

        this.ViewModel.UpdateMovementUseVat(amountDetail, value);
        FocusOnCorrectCell(colIndex);
    }

    private void VatRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (sender is not PercentSpinEdit pse)
            return;

        if (pse.DataContext is not EditGridCellData cellData)
            return;

        // Only the focused cell's editor reacts, so editors in other rows that get values through
        // binding do not trigger updates.
        if (!cellData.IsFocusedCell)
            return;

        if (cellData.Row is not AmountDetailViewItem amountDetail)
            return;

        int colIndex = tvDetailItems.FocusedRowHandle;

        this.ViewModel.UpdateMovementVatRate(amountDetail, e.NewValue as System.Double?);
        FocusOnCorrectCell(colIndex);
    }

    private void Amount_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (sender is not GeneralSpinEdit gse)
            return;

        if (gse.DataContext is not EditGridCellData cellData)
            return;

        if (!cellData.IsFocusedCell)
            return;

        if (cellData.Row is not AmountDetailViewItem amountDetail)
            return;

        int colIndex = tvDetailItems.FocusedRowHandle;

        // One handler serves both amount columns; the current column decides whether the value is
        // stored as a debit or a credit, and any other column only restores focus.
        if (gcDetailItems.CurrentColumn == gcDebit)
        {
            this.ViewModel.UpdateMovementDebitAmount(amountDetail, (System.Double?)e.NewValue);
        }
        else if (gcDetailItems.CurrentColumn == gcCredit)
        {
            this.ViewModel.UpdateMovementCreditAmount(amountDetail, (System.Double?)e.NewValue);
        }

        FocusOnCorrectCell(colIndex);
    }

    private void GcDetailItems_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
    {
        ChangeColumnStatus();
    }

    private void GcDetailItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
    {
        ChangeColumnStatus();
    }
    #endregion

    #region Helpers
    /// <summary>
    /// A column can take focus only when IsBlockedCell returns false for it in the focused row.
    /// </summary>
    private void ChangeColumnStatus()
    {
        object currentRow = gcDetailItems.GetRow(tvDetailItems.FocusedRowHandle);
        foreach (ColumnBase column in tvDetailItems.Columns)
        {
            column.AllowFocus = IsBlockedCell(currentRow, column) == false;
        }
    }

    /// <summary>
    /// Only Procedure rows have blocked cells. There the item, use-VAT and buttons columns are
    /// always blocked, while debit and credit depend on the original row returned by the view
    /// model.
    /// </summary>
    private bool IsBlockedCell(object row, ColumnBase column)
    {
        if (row is not AmountDetailViewItem rowItem)
            return false;

        AmountDetailItemType amountDetailType = rowItem.AmountDetailItemType;

        if (amountDetailType != AmountDetailItemType.Procedure)
            return false;

        if (column == gcItem ||
            column == gcUseVat ||
            column == gcButtons)
            return true;

        AmountDetailViewItem originalRow = ViewModel.GetOriginalRow(rowItem);

        // Example: original Debit 100, Credit null blocks debit and leaves credit open; original
        // Credit 50, Debit null leaves debit open and blocks credit; both null blocks neither.
        if (column == gcDebit)
        {
            double? value = originalRow.Movement.Credit;

            if (!value.HasValue)
            {
                value = originalRow.Movement.Debit;
                if (value.HasValue)
                    return true;
            }
        }

        if (column == gcCredit)
        {
            // A debit in the original row keeps the credit column open whatever its credit holds.
            double? value = originalRow.Movement.Debit;
            if (value.HasValue)
                return false;

            value = originalRow.Movement.Credit;

            if (value.HasValue)
                return true;
        }

        return false;
    }
    #endregion
}
