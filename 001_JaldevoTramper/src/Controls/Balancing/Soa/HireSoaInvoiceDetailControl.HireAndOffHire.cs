/*
 * Handles the hire, brokerage and off-hire grids and the ballast bonus editors of the invoice
 * detail control, passing every user edit to ViewModel and refreshing or refocusing the grids
 * afterwards. Keyboard handlers link the controls into one Enter/Tab chain: dtePeriodTo, tvHire,
 * seBallastBonus, seBallastBonusAddCommissionRate, tvBrokerage, then NewOffHire. The hire row
 * whose list index equals ViewModel.PeriodBasis minus one shows "-" for end time, duration and
 * trip count, and those cells get special backgrounds. Off-hire entries are created, opened,
 * removed, reordered and imported through dialogs and ViewModel calls.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Tramper.Windows.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Interaction logic for HireSoaInvoiceDetailControl.xaml
    /// </summary>
    public partial class HireSoaInvoiceDetailControl : UserControl
    {
        private void GcHire_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (!e.Column.Visible)
                return;

            if (e.Column != gcHireEndTime && e.Column != gcHireDuration && e.Column != gcHireTripCount)
                return;

            // ListSourceIndex is compared, so the marked row stays the same after sorting; with
            // PeriodBasis 3 the item at list index 2 shows "-". If ViewModel is null the lifted
            // comparison is false and nothing changes.
            if (e.ListSourceIndex == ViewModel?.PeriodBasis - 1)
                e.DisplayText = "-";
        }

        private void TvHire_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // When the key is reported as blocked, the current cell is cleared and the row
            // redrawn, and the key is consumed so navigation below is skipped.
            if (ViewModelUtil.IsBlocked(this, e, tvHire, ViewModel.IsPermission))
            {
                gcHire.SetFocusedRowCellValue((GridColumn)gcHire.CurrentColumn, null);
                gcHire.RefreshRow(tvHire.FocusedRowHandle);
                e.Handled = true;
            }

            if (e.Handled)
                return;

            // Unconsumed keys go to the shared navigation helper, with callbacks that focus the
            // period end editor on one side and the ballast bonus editor on the other.
            FocusLessNavigateHelper.HandleNavigate(tvHire, e,
                () => dtePeriodTo.Focus(),
                () => seBallastBonus.Focus());
        }

        private void TvHire_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Every hire column except end time makes ViewModel recompute the statement.
            if (e.Column != gcHireEndTime)
                ViewModel.OnSoaDataChanged();
        }

        private void TvHire_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background is customised; other appearance properties keep their defaults.
            if (e.Property != TextBlock.BackgroundProperty)
                return;

            // Same row test as the display text handler, but made through the row handle, since
            // this event gives a handle rather than a list index.
            var isCalculated = gcHire.GetListIndexByRowHandle(e.RowHandle) == ViewModel?.PeriodBasis - 1;
            // On the marked row, end time gets blockedBrush while duration and trip count get
            // calculatedBrush, so the two cases look different.
            if (e.Column == gcHireEndTime)
            {
                if (!isCalculated)
                    return;
                e.Result = blockedBrush;
                e.Handled = true;
                return;
            }

            if (e.Column != gcHireDuration && e.Column != gcHireTripCount)
                return;
            if (!isCalculated)
                return;

            e.Result = calculatedBrush;
            e.Handled = true;
        }

        private void AddHire(int index)
        {
            ViewModel.InsertHire(index);

            // The grid focus is not moved here, so the row under the old focused handle is
            // refreshed and then refocused.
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
            // Changes raised before the editor has loaded are ignored. A value that is not a
            // double becomes null through the as cast.
            if (!peHireVatRate.IsLoaded)
                return;
            ViewModel.HireVatRate = e.NewValue as double?;
        }

        private void SeBallastBonus_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!seBallastBonus.IsLoaded)
                return;

            ViewModel.BallastBonusPrice = e.NewValue as double?;
        }

        private void SeBallastBonusVatRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!seBallastBonusVatRate.IsLoaded)
                return;
            ViewModel.BallastBonusVatRate = e.NewValue as double?;
        }

        private void SeBallastBonus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter && e.Key != Key.Tab)
                return;

            // Only Enter and Tab get this far; the helper is given a callback that opens the hire
            // grid editor and one that moves on to the commission rate editor.
            SpinEditEnterKeyHelper.HandleNavigate(seBallastBonus, e,
                () => tvHire.ShowEditor(),
                () => seBallastBonusAddCommissionRate.Focus());
        }

        private void SeBallastBonusAddCommissionRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!seBallastBonusAddCommissionRate.IsLoaded)
                return;
            ViewModel.BallastBonusBrokerageRate = e.NewValue as double?;
        }

        private void SeBallastBonusAddCommissionRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter && e.Key != Key.Tab)
                return;

            // The reverse step from this editor leads back to seBallastBonus, and the forward step
            // leads to the brokerage grid.
            SpinEditEnterKeyHelper.ReverseNavigate(seBallastBonusAddCommissionRate, e, seBallastBonus, tvBrokerage);
        }

        private void TvBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var column = (GridColumn)gcBrokerage.CurrentColumn;
            // While a cell is being edited, Enter moves hire rate to ballast bonus rate and then
            // to VAT rate. Enter on the VAT rate column is not consumed and reaches the navigation
            // helper. Because of the else-if, the blocked check runs only when this branch does
            // not match.
            if (e.Key == Key.Enter && tvBrokerage.ActiveEditor != null)
            {
                if (column == gcHireBrokerageRate)
                {
                    gcBrokerage.FocusColumn(gcBallastBonusBrokerageRate);
                    e.Handled = true;
                }
                else if (column == gcBallastBonusBrokerageRate)
                {
                    gcBrokerage.FocusColumn(gcBrokerageVatRate);
                    e.Handled = true;
                }
            }
            else if (ViewModelUtil.IsBlocked(this, e, tvBrokerage, ViewModel.IsPermission))
            {
                if (column == gcBrokerageAccount)
                {
                    // The account is cleared by passing nulls to ViewModel at the row's list
                    // index, not by writing the cell, unlike the rate columns below.
                    var dataSourceIndex = gcBrokerage.GetListIndexByRowHandle(tvBrokerage.FocusedRowHandle);
                    ViewModel.ChangeBrokerageAccount(dataSourceIndex, null, null);
                    gcBrokerage.RefreshRow(tvBrokerage.FocusedRowHandle);
                    e.Handled = true;
                }
                else if (column == gcHireBrokerageRate || column == gcBallastBonusBrokerageRate || column == gcBrokerageVatRate)
                {
                    gcBrokerage.SetFocusedRowCellValue(column, null);
                    gcBrokerage.RefreshRow(tvBrokerage.FocusedRowHandle);
                    e.Handled = true;
                }
            }

            if (e.Handled)
                return;

            FocusLessNavigateHelper.HandleNavigate(tvBrokerage, e,
                () => seBallastBonusAddCommissionRate.Focus(),
                () => NewOffHire());
        }

        private void TvBrokerage_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Hire and ballast bonus brokerage rate changes trigger a full recompute. VAT rate
            // changes go to ItemVatRateChanged with their list index, and all other columns are
            // ignored.
            if (e.Column == gcHireBrokerageRate)
            {
                ViewModel.OnSoaDataChanged();
                return;
            }

            if (e.Column != gcBallastBonusBrokerageRate)
            {
                if (e.Column != gcBrokerageVatRate)
                    return;
                var dataSourceIndex = gcBrokerage.GetListIndexByRowHandle(e.RowHandle);
                ViewModel.ItemVatRateChanged(dataSourceIndex,  e.Value as double?);
            }
            else
                ViewModel.OnSoaDataChanged();
        }

        private void BtnMoveUpOffHire_Click(object sender, RoutedEventArgs e)
        {
            RaiseOffhireFocusedRowMove(FocusedOffhire - 1);
        }

        private void BtnMoveDownOffHire_Click(object sender, RoutedEventArgs e)
        {
            RaiseOffhireFocusedRowMove(FocusedOffhire + 1);
        }

        private void RaiseOffhireFocusedRowMove(int newIndex)
        {
            // This early return happens outside the try, so the grid is not refocused in that
            // case.
            if (FocusedOffhire == newIndex)
                return;

            try
            {
                // Moves outside 0 to Count-1 are dropped: moving row 0 up gives -1 and returns.
                // The finally block still refocuses the grid.
                if (0 > newIndex || newIndex >= ViewModel.HireSoa.OffHireList.Count)
                    return;
                ViewModel.MoveItem(FocusedOffhire, newIndex);
                // The grid focus follows the moved row to its new position.
                tvOffHire.FocusedRowHandle = gcOffHire.GetRowHandleByListIndex(newIndex);
            }
            finally
            {
                tvOffHire.Focus();
            }
        }

        private void BtnNewOffHire_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // A new off-hire is opened in the dialog with no existing item.
            OffhireConfigureDialog.Show(this, null, true, false);
        }

        private void BtnOpenOffHire_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // The dialog gets a clone of the selected off-hire; the last argument is true when the
            // user lacks permission.
            if (gcOffHire.SelectedItem is HireSoaOffHireViewItem selectionView)
                OffhireConfigureDialog.Show(this, (HireSoaOffHire)selectionView.OffHire.Clone(), false, !ViewModel.IsPermission);
            else
                BaseWindow.ShowWarning(window, "Please select a offhire.");
        }

        private void BtnRemoveOffHire_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (gcOffHire.SelectedItem is HireSoaOffHireViewItem selectionView)
                RemoveOffHire(selectionView.OffHire);
            else
                BaseWindow.ShowWarning(window, "Please select a offhire.");
        }

        private void RemoveOffHire(HireSoaOffHire offHire)
        {
            if (!BaseWindow.ShowQuestion(window, "Do you want to delete offhire?"))
                return;

            ViewModel.RemoveOffHire(offHire);
        }

        private void BtnImportOffHire_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // In a non-editable state no import happens; the user is taken to the General tab and
            // the workbook info editor is focused.
            if (!IsEditable)
            {
                tcTab.SelectedItem = tiGeneral;
                wleWorkbookInfo.Focus();
                return;
            }

            var windowPosition = BaseWindow.GetStartupLocation(window, WindowStartupLocation.Manual);
            HireSoaImportOperationWindow importWindow = null;
            // The import window is loaded behind a waiting indicator. Its OffHireItems are passed
            // to ViewModel by the callback given to ShowDialog.
            importWindow = DialogExtension.ShowWaiting(window, () => HireSoaImportOperationWindow.Load(windowPosition, ViewModel.HireSoaInvoice, HireSoaImportMode.Add));
            importWindow.ShowDialog(() => ViewModel.ImportOffHire(importWindow.OffHireItems));
        }

        private void GcOffHire_MasterRowExpanded(object sender, RowEventArgs e)
        {
            // Expanding a master row shows its sub data view and collapsing hides it; rows of
            // other types are ignored.
            if (e.Row is HireSoaOffHireViewItem selectionView)
                OffhireSubDataviewSwitch.ShowSubDataview(selectionView, true);
        }

        private void GcOffHire_MasterRowCollapsed(object sender, RowEventArgs e)
        {
            if (e.Row is HireSoaOffHireViewItem selectionView)
                OffhireSubDataviewSwitch.ShowSubDataview(selectionView, false);
        }
    }
}
