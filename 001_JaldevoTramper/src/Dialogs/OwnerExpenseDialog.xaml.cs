/*
 * Lets the user tick port charges of a VoyagePortItem, bound as DataContext, and hands the ticked
 * ones to a caller as OtherItem entries. The tick state lives in selectedPortCharge, one flag per
 * charge in list-source order. The unbound selection column reads these flags, and a click on that
 * column toggles the flag for the focused row. Apply rebuilds SelectedItems from the flags and
 * shows an error if none are ticked. Otherwise it raises ApplyClick and closes, so subscribers
 * read SelectedItems inside their handler.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Helpers;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.Types.Account;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs;

public partial class OwnerExpenseDialog : BaseWindow
{
    public event EventHandler? ApplyClick;

    public List<OtherItem> SelectedItems { get; }
    /// <summary>
    /// Indexed like PortCharge.PortChargeItems; IsValidPortChargeIndex checks indexes against this
    /// list's length.
    /// </summary>
    private readonly List<bool> selectedPortCharge;

    private VoyagePortItem PortItem { get { return (VoyagePortItem)DataContext; } }

    private void WOwnerExpense_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            Close();
        }
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        // Cancel closes without rebuilding SelectedItems or raising ApplyClick.
        Close();
    }

    private void BtnApply_Click(object sender, RoutedEventArgs e)
    {
        BuildSelectedItems();

        // With nothing ticked, the error is shown and the dialog stays open.
        var existCheckedPortChargeInGrid = (SelectedItems.Count > 0) ? true : false;
        if (existCheckedPortChargeInGrid == false)
        {
            Util.ErrorMessage(this, "ExistCheckedPortChargeInGrid");
            return;
        }

        // Raised before Close, so handlers still see the open dialog and its freshly built
        // SelectedItems.
        ApplyClick?.Invoke(this, e);
        Close();
    }

    private void BuildSelectedItems()
    {
        // Cleared first so repeated Apply clicks never add the same charge twice.
        SelectedItems.Clear();

        // Uses PortChargeItems.Count as the bound, so selectedPortCharge must hold at least that
        // many flags.
        for (int i = 0; i < PortItem.PortCharge.PortChargeItems.Count; i++)
        {
            if (selectedPortCharge[i] == false)
            {
                continue;
            }

            var portChargeItem = PortItem.PortCharge.PortChargeItems[i];
            var otherItem = new OtherItem();
            otherItem.Currency = portChargeItem.Currency;
            otherItem.Account = (AccountInfo)portChargeItem.Account;
            otherItem.Amount = portChargeItem.Amount;
            SelectedItems.Add(otherItem);
        }
    }

    private void GcPortCharge_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
    {
        GridColumn column = e.Column;
        if (IsValidPortChargeIndex(e.ListSourceRowIndex) == false)
        {
            return;
        }

        // Only read requests for the selection column are answered; writes are ignored because
        // toggling happens in the click handler.
        if (column == gcPortChargeSelected && e.IsGetData == true)
        {
            e.Value = (selectedPortCharge[e.ListSourceRowIndex] == true) ? true : false;
        }
    }

    private bool IsValidPortChargeIndex(int index)
    {
        return index >= 0 && index < selectedPortCharge.Count;
    }

    private int GetPortChargeFocusedIndex()
    {
        // Converts the view's row handle into the list-source index, so flags stay aligned when
        // the grid is sorted or grouped.
        var lastRowFocused = gcPortCharge.GetListIndexByRowHandle(tvPortCharge.FocusedRowHandle);
        return lastRowFocused;
    }

    private void GcPortChargeSelected_Click(object sender, MouseButtonEventArgs e)
    {
        var lastRowFocused = GetPortChargeFocusedIndex();
        if (IsValidPortChargeIndex(lastRowFocused) == true)
        {
            // Toggles the focused row's flag, for example false to true; a negative or
            // out-of-range index leaves all flags unchanged.
            selectedPortCharge[lastRowFocused] = (selectedPortCharge[lastRowFocused] == false) ? true : false;
        }
    }
}
