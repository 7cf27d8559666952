/*
 * Helper routines for the hire statement-of-account edit control. They commit or open cell editors
 * in the bunker and IMHC tables, move keyboard focus to individual editors, and write port and
 * workbook picks into the owner-expense tree. They also pass edited dates to ViewModel, step focus
 * between owner-expense rows, and clone item lists and the charter-party Cev. Each date handler
 * first asks ViewModel to apply the new value and shows any failing Result. It then overwrites the
 * edited value with what ViewModel holds, so a rejected entry falls back to the stored date.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Etor;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa;

/// <summary>
/// HireSoaEditControl.xaml の相互作用ロジック
/// </summary>
public partial class HireSoaEditControl : UserControl
{
    #region Bunker, Imhc

    private void ResetBunkerConsumedTable()
    {
        tvBunkerConsumed.CommitEditing();
    }

    private void RefreshBunkerConsumedTable()
    {
        tvBunkerConsumed.ShowEditor();
    }

    private void ResetBunkerConsumableTable()
    {
        tvBunkerConsumable.CommitEditing();
    }

    private void RefreshBunkerConsumableTable()
    {
        tvBunkerConsumable.ShowEditor();
    }

    /// <summary>
    /// Returns the result of Focus on the lumpsum editor, which is true only when keyboard focus
    /// actually moved there; no value check happens here.
    /// </summary>
    private bool IsBunkerConsumableLumpsumValid()
    {
        return seBunkerConsumableLumpsum.Focus();
    }

    private void RefreshBunkerConsumableView()
    {
        tvBunkerConsumable.ShowEditor();
    }

    private void ResetImhcTable()
    {
        tvImhc.CommitEditing();
    }

    #endregion Bunker, Imhc

    #region Contract, HireEdit

    private void RefreshHireSoaState()
    {
        FocusFirstPayment();
    }

    private void ValidateContractBallastBonus()
    {
        seContractBallastBonus.Focus();
    }

    private void ValidateContractBorType()
    {
        cbeContractBorType.Focus();
    }

    private void ValidateContractPaymentTermDay()
    {
        seContractPaymentTermDay.Focus();
    }

    private void ValidatePeriodTo()
    {
        dtePeriodTo.Focus();
    }

    private void ValidateBallastBonus()
    {
        seBallastBonus.Focus();
    }

    private void ValidateBallastBonusAddCommissionRate()
    {
        seBallastBonusAddCommissionRate.Focus();
    }

    private void RefreshHireSoaTotals()
    {
        FocusFirstControl();
    }

    private void RefreshHireSoaSummary()
    {
        FocusFirstControl();
    }

    /// <summary>
    /// The node's index is taken among its parent's children, or among the view's root nodes when
    /// it has no parent, so SetOwnerExpensePort gets a position relative to that level.
    /// </summary>
    private void ApplyOwnerExpenseEditorPort(ref PortChangeState state)
    {
        if (state.view is TreeListView view)
        {
            var node = view.GetNodeByRowHandle(FindRowHandle(state.editor));
            var parent = node?.ParentNode;
            var index = parent != null ? parent.Nodes.IndexOf(node) : view.Nodes.IndexOf(node);
            if (view == tlvOwnerExpense)
                SetOwnerExpensePort(node, parent, index, state.port);
        }

        // The editor is posted and closed only for a non-null, non-custom port; a null or
        // CustomPort selection leaves the cell editor open.
        if (state.port != null && !(state.port is CustomPort))
        {
            state.view.PostEditor();
            state.view.CloseEditor();
        }
    }

    private void HandlePortEditClosed(ref PortChangeState state)
    {
        // The try/finally keeps EndCoordinateUpdate paired with BeginCoordinateUpdate even if a
        // distance update throws.
        state.editor.BeginCoordinateUpdate();
        try
        {
            if (state.editor == peDelivery)
            {
                ViewModel.UpdateDeliveryDistance(state.port);
            }
            else if (state.editor == peRedelivery)
            {
                ViewModel.UpdateRedeliveryDistance(state.port);
            }

            if (state.port != null && !(state.port is CustomPort))
            {
                InvalidatePortLayout(state.editor);
            }
        }
        finally
        {
            state.editor.EndCoordinateUpdate();
        }
    }

    private void ApplyHireResult(ref TableCellArgs state)
    {
        if (!(state.view is TableView view))
            return;

        // Row handles follow the grid's display order, so the focused handle is mapped to the
        // source list index that the view model's period collections use.
        var index = view.Grid.GetListIndexByRowHandle(view.FocusedRowHandle);

        Result result;
        if (view == tvContractHire)
        {
            result = ViewModel.UpdateContractHireDate(index, state.e.Value);
            if (!result.IsValid)
                JaldevoErrorBox.Show(this, result);

            // The cell is always reset to the stored period date, whether or not the update
            // succeeded, so an invalid entry shows the previous value again.
            state.e.Value = ViewModel.HireSoa.Contract.Hire.Items.Periods.GetDate(index);
        }
        else if (view == tvHire)
        {
            result = ViewModel.UpdateHireDate(index, state.e.Value);
            if (!result.IsValid)
                JaldevoErrorBox.Show(this, result);

            state.e.Value = ViewModel.HireSoa.Hire.Items.Periods.GetDate(index);
        }
    }

    private void ApplyPeriodAndDeliveryDates(ref TableCellArgs state)
    {
        Result result;
        if (state.editor == dteDelivery)
        {
            result = ViewModel.UpdateDeliveryDate(state.e.Value);
            if (!result.IsValid)
                JaldevoErrorBox.Show(this, result);

            state.e.Value = ViewModel.HireSoa.Contract.Delivery.DateTime;
        }
        else if (state.editor == dteRedelivery)
        {
            result = ViewModel.UpdateRedeliveryDate(state.e.Value);
            if (!result.IsValid)
                JaldevoErrorBox.Show(this, result);

            state.e.Value = ViewModel.HireSoa.Contract.Redelivery.DateTime;
        }
        else if (state.editor == dtePeriodFrom)
        {
            // There are three outcomes. If the field is not editable, only a message is shown. If
            // invoices exist and the user declines the confirmation, nothing is updated. Otherwise
            // UpdatePeriodFrom runs. In every case the editor ends up showing
            // ViewModel.HireSoa.PeriodFrom.
            if (!ViewModel.CanEditPeriodFrom)
            {
                JaldevoMessageBox.Show(this, StringTable2.StringResolver(311316));
            }
            else if (!ViewModel.InvoiceEditor.Invoices.Any()
                || ConfirmationDialog.Show(this, StringTable2.StringResolver(311358)))
            {
                result = ViewModel.UpdatePeriodFrom(state.e.Value);
                if (!result.IsValid)
                    JaldevoErrorBox.Show(this, result);
            }

            state.e.Value = ViewModel.HireSoa.PeriodFrom;
        }
        else if (state.editor == dtePeriodTo)
        {
            // Passes no extra argument and the Default edit mode, so only the new date drives this
            // update.
            result = ViewModel.UpdatePeriodTo(state.e.Value, null, HireSoaPeriodToEditMode.Default);
            if (!result.IsValid)
                JaldevoErrorBox.Show(this, result);

            state.e.Value = ViewModel.HireSoa.PeriodTo;
        }
    }

    #endregion Contract, HireEdit

    #region OwnerExpense

    private void ApplyOwnerExpenseWorkbook(ref WorkbookArgs state)
    {
        if (state.view is TreeListView view)
        {
            var node = view.GetNodeByRowHandle(FindRowHandle(state.editor));
            var parent = node?.ParentNode;
            var index = parent != null ? parent.Nodes.IndexOf(node) : view.Nodes.IndexOf(node);
            if (view == tlvOwnerExpense)
                SetOwnerExpenseWorkbook(node, parent, index, state.workbooId, state.workbookName);
        }

        // Posting and closing happen only once a workbook id is set; with a null id the editor
        // stays open.
        if (state.workbooId.HasValue)
        {
            state.view.PostEditor();
            state.view.CloseEditor();
        }
    }

    /// <summary>
    /// Each item's DeepCloned result is cast back to OwnerExpensePort, and ToList runs the
    /// projection once, so callers enumerating repeatedly see the same instances.
    /// </summary>
    internal static IEnumerable<OwnerExpensePort> ToOwnerExpensePortList(IEnumerable<OwnerExpensePort> items)
        => items.Select(item => (OwnerExpensePort)item.DeepCloned).ToList();

    private void ApplyOwnerExpenseKeyDown(ref KeyEventState state)
    {
        // Only an exact Shift modifier moves backward; Shift combined with Ctrl or Alt, or no
        // modifier, takes the forward branch.
        var modifiers = state.e.KeyboardDevice.Modifiers;
        if (modifiers == ModifierKeys.Shift)
        {
            if (!CanMoveToPreviousOwnerExpenseRow(tlvOwnerExpense.FocusedRowHandle))
                return;

            // The key is marked handled before the boundary checks, so the grid's default
            // navigation is suppressed even when the early returns below apply.
            state.e.Handled = true;
            // From the first row, or after the last row in the forward branch, focus leaves the
            // tree for the outlay commission rate editor instead of wrapping around.
            if (IsOwnerExpenseFirstRow())
            {
                seOwnerExpenseOutlayCommissionRate.Focus();
                return;
            }

            var rowHandle = GetPreviousOwnerExpenseRowHandle(tlvOwnerExpense.FocusedRowHandle);
            // Moving backward lands on the previous row's last column, and moving forward lands on
            // the next row's first column; if either lookup fails, focus does not change.
            var column = rowHandle.HasValue ? GetOwnerExpenseLastColumn(rowHandle.Value) : null;
            if (!rowHandle.HasValue || column == null)
                return;

            tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
            gcOwnerExpense.CurrentColumn = column;
        }
        else
        {
            if (!CanMoveToNextOwnerExpenseRow(tlvOwnerExpense.FocusedRowHandle))
                return;

            state.e.Handled = true;
            if (IsOwnerExpenseLastRow())
            {
                seOwnerExpenseOutlayCommissionRate.Focus();
                return;
            }

            var rowHandle = GetNextOwnerExpenseRowHandle(tlvOwnerExpense.FocusedRowHandle);
            var column = rowHandle.HasValue ? GetOwnerExpenseFirstColumn(rowHandle.Value) : null;
            if (!rowHandle.HasValue || column == null)
                return;

            tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
            gcOwnerExpense.CurrentColumn = column;
        }
    }

    #endregion OwnerExpense

    #region Voyage

    internal static IEnumerable<OffHireItem> ToOffHireItemList(IEnumerable<OffHireItem> items)
        => items.Select(item => (OffHireItem)item.DeepCloned).ToList();

    #endregion Voyage

    #region TimeCharter

    /// <summary>
    /// A VoyageSheet ignores charterPartyType and clones its single charter party's Cev. A
    /// TimeCharterSheet needs a type to choose the charter party. Any other sheet, or a
    /// time-charter sheet with a null type, yields Cev.Empty.
    /// </summary>
    internal static Cev GetCharterPartyCev(ISheet sheet, CharterPartyType? charterPartyType)
    {
        switch (sheet)
        {
            case VoyageSheet voyageSheet:
                return (Cev)voyageSheet.CharterParty.Cev.DeepCloned;
            case TimeCharterSheet timeCharterSheet:
                if (!charterPartyType.HasValue)
                    break;

                return (Cev)FredaExtensions.FredaOrThrow(timeCharterSheet)
                    .GetCharterParty(charterPartyType.Value).Cev.DeepCloned;
        }

        return Cev.Empty;
    }

    #endregion TimeCharter
}
