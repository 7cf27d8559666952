/*
 * Handles the grid and editor events for the hire, brokerage and off-hire sections of the hire SOA
 * editor, passing each user edit to the view model and then refreshing or refocusing the affected
 * grid row. Editor change handlers push a value only while that editor has keyboard focus, so
 * values set from code are not sent back. Key handlers clear the focused cell when
 * TvPreviewKeyDown accepts the key, and otherwise pass focus along a chain: period end date, hire
 * grid, ballast bonus, add-commission rate, brokerage grid, off-hire grid. Off-hire rows are
 * reordered, added, opened, removed and imported through the view model and modal windows.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Common;
using Jaldevo.Tramper.Check;
using Jaldevo.Tramper.Check.Balancing.HireSoa;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using Jaldevo.Tramper.Types.BrokerCommission;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using Jaldevo.Tramper.Windows.Balancing;
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    public partial class HireSoaEditControl : UserControl
    {
        #region Hire
        /// <summary>
        /// The last hire row, at list index Days.Count - 1, shows blank end time, duration and trip
        /// count. For example, with 5 period days, the row at index 4 is blanked.
        /// </summary>
        private void GcHire_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcHireEndTime || e.Column == gcHireDuration || e.Column == gcHireTripCount)
            {
                // The right side is a nullable int. When ViewModel is null the comparison is
                // false, so no text is blanked.
                if (e.ListSourceRowIndex == ViewModel?.Period.Days.Count - 1)
                    e.DisplayText = string.Empty;
            }
        }

        private void TvHire_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // When TvPreviewKeyDown accepts the key, the focused cell is set to null and the row
            // is redrawn. Marking the key handled stops it from reaching MoveControlFocus below.
            if (TvPreviewKeyDown(e, tvHire, ViewModel.ProtectEditing))
            {
                gcHire.SetFocusedRowCellValue(gcHire.CurrentColumn, null);
                gcHire.RefreshRow(tvHire.FocusedRowHandle);
                e.Handled = true;
            }

            // Keys that were not used can move focus out of the grid, backward to dtePeriodTo or
            // forward to seBallastBonus.
            if (!e.Handled)
                tvHire.MoveControlFocus(e, () => dtePeriodTo.Focus(), () => seBallastBonus.Focus());
        }

        private void TvHire_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Edits to the end time column do not call HireChanged. Every other hire column does.
            if (e.Column != gcHireEndTime)
                ViewModel.HireChanged();
        }

        private void TvHire_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                // The row's visible position, not its handle, is compared with the last day index,
                // so the styling follows the row shown last.
                var rowHandle = gcHire.GetRowVisibleIndexByHandle(e.RowHandle);
                var maxIndex = ViewModel?.Period.Days.Count - 1;
                var isLastRow = rowHandle == maxIndex;
                // End time on the last row always gets the blocked brush. Duration and trip count
                // on that row get the calculated brush when IsCalculateRows is true and the
                // blocked brush otherwise. All other cells keep Handled false and use the default
                // appearance.
                if (e.Column == gcHireEndTime)
                {
                    if (isLastRow)
                    {
                        e.Result = blockedBrush;
                        e.Handled = true;
                    }
                }
                else if (e.Column == gcHireDuration || e.Column == gcHireTripCount)
                {
                    if (isLastRow)
                    {
                        if (ViewModel?.IsCalculateRows == true)
                            e.Result = calculatedBrush;
                        else
                            e.Result = blockedBrush;
                        e.Handled = true;
                    }
                }
            }
        }

        private void AddHire(int index)
        {
            // The view model changes the collection first, then the focused row is redrawn and
            // refocused so the grid shows the new state.
            ViewModel.AddHire(index);
            gcHire.RefreshRow(tvHire.FocusedRowHandle);
            FocusHireRow(tvHire.FocusedRowHandle);
        }

        private void RemoveHire(int index)
        {
            ViewModel.RemoveHire(index);
            gcHire.RefreshRow(tvHire.FocusedRowHandle);
            FocusHireRow(tvHire.FocusedRowHandle);
        }
        private void PeHireVatRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // The focus check keeps values that the view model writes into the editor from being
            // applied a second time.
            if (peHireVatRate.IsKeyboardFocusWithin)
                ViewModel.SetHireVatRate(e.NewValue as double?);
        }

        private void SeBallastBonus_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (seBallastBonus.IsKeyboardFocusWithin)
                ViewModel.SetBallastBonus(e.NewValue as double?);
        }

        private void SeBallastBonusVatRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (seBallastBonusVatRate.IsKeyboardFocusWithin)
                ViewModel.SetVatRate(e.NewValue as double?);
        }

        private void SeBallastBonus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                // Enter moves focus backward to the last hire row or forward to the add-commission
                // rate editor.
                seBallastBonus.DoEnterCommand(e, () => tvHire.FocusLastRow(), () => seBallastBonusAddCommissionRate.Focus());
            }
        }

        private void SeBallastBonusAddCommissionRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (seBallastBonusAddCommissionRate.IsKeyboardFocusWithin)
                ViewModel.SetAddCommissionRate(e.NewValue as double?);
        }

        private void SeBallastBonusAddCommissionRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                // Enter moves focus backward to seBallastBonus or forward to the brokerage grid.
                seBallastBonusAddCommissionRate.DoEnterCommand(e, seBallastBonus, tvBrokerage);
            }
        }
        #endregion

        #region brokerage

        private void TvBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var focusedColumn = gcBrokerage.CurrentColumn;
            // While a cell editor is open, Enter steps from hire rate to ballast bonus rate to VAT
            // rate. Enter in any other column stays unhandled and falls through to
            // MoveControlFocus. TvPreviewKeyDown is checked only when this first branch does not
            // apply.
            if (e.Key == Key.Enter && tvBrokerage.ActiveEditor != null)
            {
                if (focusedColumn == gcHireBrokerageRate)
                {
                    gcBrokerage.CurrentColumn = gcBallastBonusBrokerageRate;
                    e.Handled = true;
                }
                else if (focusedColumn == gcBallastBonusBrokerageRate)
                {
                    gcBrokerage.CurrentColumn = gcBrokerageVatRate;
                    e.Handled = true;
                }
            }
            else if (TvPreviewKeyDown(e, tvBrokerage, ViewModel.ProtectEditing))
            {
                // Clearing the account column resets the row's account through
                // ChangeBrokerageRowIndex with null values, instead of writing the cell directly.
                if (focusedColumn == gcBrokerageAccount)
                {
                    var rowIndex = gcBrokerage.GetRowVisibleIndexByHandle(tvBrokerage.FocusedRowHandle);
                    ViewModel.ChangeBrokerageRowIndex(rowIndex, null, null);
                    gcBrokerage.RefreshRow(tvBrokerage.FocusedRowHandle);
                    e.Handled = true;
                }
                else if (focusedColumn == gcHireBrokerageRate || focusedColumn == gcBallastBonusBrokerageRate || focusedColumn == gcBrokerageVatRate)
                {
                    gcBrokerage.SetFocusedRowCellValue(focusedColumn, null);
                    gcBrokerage.RefreshRow(tvBrokerage.FocusedRowHandle);
                    e.Handled = true;
                }
            }

            if (!e.Handled)
            {
                // Unhandled keys move focus back to the add-commission rate editor or forward to
                // the off-hire grid.
                tvBrokerage.MoveControlFocus(e, () => seBallastBonusAddCommissionRate.Focus(), () => FocusOffHire());
            }
        }

        private void TvBrokerage_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Either rate change recalculates the hire through HireChanged. A VAT change is passed
            // on by the row's visible index. Other columns make no view model call here.
            if (e.Column == gcHireBrokerageRate || e.Column == gcBallastBonusBrokerageRate)
            {
                ViewModel.HireChanged();
                return;
            }
            if (e.Column == gcBrokerageVatRate)
            {
                var index = gcBrokerage.GetRowVisibleIndexByHandle(e.RowHandle);
                ViewModel.ChangeBrokerageVatRate(index, e.Value as double?);
            }
        }

        #endregion

        #region offhire

        private void BtnMoveUpOffHire_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RaiseOffhireFocusedRowMove(FocusedOffHireIndex - 1);
        }

        private void BtnMoveDownOffHire_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RaiseOffhireFocusedRowMove(FocusedOffHireIndex + 1);
        }

        private void RaiseOffhireFocusedRowMove(int newIndex)
        {
            // Moving to the same index does nothing. An out-of-range target, such as -1 when
            // moving up from the first row, changes nothing, but the finally block still returns
            // focus to the off-hire grid.
            if (FocusedOffHireIndex != newIndex)
            {
                try
                {
                    if (0 <= newIndex && newIndex < ViewModel.OffHireItems.Count)
                    {
                        // The view model reorders the items first. The grid focus then steps one
                        // row in the same direction as the move.
                        ViewModel.ChangeOffHireRowIndex(FocusedOffHireIndex, newIndex);
                        if (newIndex > FocusedOffHireIndex)
                            tvOffHire.MoveNextRow();
                        else tvOffHire.MovePrevRow();
                    }
                }
                finally
                {
                    tvOffHire.Focus();
                }
            }
        }

        private void BtnNewOffHire_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Starts a new off-hire entry with no existing item passed in.
            AddOffHire(null, true, false);
        }

        private void BtnOpenOffHire_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (gcOffHire.SelectedItem is HireSoaOffHireViewItem selectedItem)
                AddOffHire((HireSoaOffHire)selectedItem.HireSoaOffHire.Clone(), false, !ViewModel.ProtectEditing);
            else window.ShowError("Αγοράστε έκδοση PRO για να μπορείτε να επεξεργαστείτε τις εκπτώσεις του τιμολογίου Hire&Soa.");
        }

        private void BtnRemoveOffHire_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (gcOffHire.SelectedItem is HireSoaOffHireViewItem selectedItem)
                RemoveOffHire(selectedItem.HireSoaOffHire);
            else window.ShowError("Αγοράστε έκδοση PRO για να μπορείτε να επεξεργαστείτε τις εκπτώσεις του τιμολογίου Hire&Soa.");
        }

        private void RemoveOffHire(HireSoaOffHire offHire)
        {
            // The off-hire is removed only after the user confirms.
            if (window.ShowYesNoQuestion("Θέλετε να αφαιρέσετε την επιλεγμένη έκπτωση?"))
                ViewModel.RemoveOffHire(offHire);
        }

        private void BtnImportOffHire_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // The import window is built inside ShowWaiting and centred on its owner. Imported
            // items are applied only when DialogResult is true, so a cancelled or null result
            // leaves the view model unchanged. The vessel and the operation are cloned before they
            // are handed over.
            var importWindow = this.window.ShowWaiting(() => new HireSoaImportOperationWindow(window.WithStartupLocation(System.Windows.WindowStartupLocation.CenterOwner), ViewModel.Period, HireSoaImportMode.OffHire));
            var result = importWindow.DialogResult;
            if (result == true)
                ViewModel.SetImportFromCounterparty(importWindow.Items, importWindow.FoundCounterparty, (VesselInfo)importWindow.Vessel.Clone(), (OperationWorkbookInfo)importWindow.Operation.Clone());
        }

        private void GcOffHire_MasterRowExpanded(object sender, RowEventArgs e)
        {
            // The expanded state is copied onto the view item when its master row opens. This
            // handler only ever sets it to true.
            if (e.Row is HireSoaOffHireViewItem row)
                row.IsExpanded = true;
        }
        #endregion

    }
}
