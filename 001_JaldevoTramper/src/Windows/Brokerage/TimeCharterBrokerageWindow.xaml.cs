/*
 * Runs a dialog for editing the brokerage lines of a time charter in a tree list, with the grid's
 * events passed to the view model and the grid redrawn afterwards. The view model comes from the
 * window's DataContext and is filled from the charter passed to the constructor. Focus and cell
 * events switch columns on or off for the focused row, and appearance events colour cells that are
 * locked or calculated. Editors inside cells forward edits to the view model only while they hold
 * focus, so values bound to other rows are not applied.
 */
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.ViewModel.Brokerage;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid.TreeList;

namespace Jaldevo.Tramper.Windows.Brokerage
{
    public partial class TimeCharterBrokerageWindow : BaseWindow
    {
        /// <summary>
        /// Both brushes are looked up when the window is built, before the constructor body runs,
        /// and FindResource throws if the key is missing from the application's resources.
        /// </summary>
        private readonly System.Windows.Media.Brush blockedBrush =
               (System.Windows.Media.Brush)Application.Current.FindResource("tramper_lightbluebrush");

        private readonly System.Windows.Media.Brush calculatedBrush =
           (System.Windows.Media.Brush)Application.Current.FindResource("tramper_lightgreenbrush");

        /// <summary>
        /// Casts the DataContext on every access, so it throws if the context is of another type.
        /// </summary>
        private TimeCharterBrokerageVM ViewModel
        {
            get { return (TimeCharterBrokerageVM)DataContext; }
        }

        public Types.TimeCharter.TimeCharterCp Data
        {
            get
            {
                return ViewModel.Type;
            }
        }

        public TimeCharterBrokerageWindow(WindowPosition windowPosition, Types.TimeCharter.TimeCharterCp data)
        {
            // InitializeComponent must come first so the DataContext and the tree list exist;
            // nodes are expanded only after Initialize has loaded the rows.
            InitializeComponent();
            ViewModel.Initialize(data);
            tlvBrokerage.ExpandAllNodes();
            windowPosition.ApplyTo(this);
        }

        #region Control Events

        private void WTimeCharterBrokerage_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                OnPressedEnterKey();
            }
        }

        private void BtnOk_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The view model finishes its work before the window closes with a true result.
            ViewModel.DoAfterClickOk();
            SetCloseResult(true);
        }

        private void BtnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            SetCloseResult(false);
        }

        /// <summary>
        /// The column and current-item events both recompute column visibility from the focused
        /// row, so what is shown always matches the row being edited.
        /// </summary>
        private void GBrokerage_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeColumnStatus(tlvBrokerage.FocusedRowHandle);
        }

        private void GBrokerage_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeColumnStatus(tlvBrokerage.FocusedRowHandle);
        }

        private void TlvBrokerage_CustomColumnDisplayText(object sender, TreeListCustomColumnDisplayTextEventArgs e)
        {
            // The index column shows "Normal" for normal rows and a one-based label for sum rows,
            // e.g. Index 0 gives "1-Sum"; total rows show no label.
            if (e.Column == gcIndex)
            {
                TreeListNode node = e.Node;

                TimeCharterBrokerageViewItem item = node?.Content as TimeCharterBrokerageViewItem;

                if (item != null)
                {
                    TimeCharterBrokerageViewItemType type = item.ViewItemType;

                    switch (type)
                    {
                        case TimeCharterBrokerageViewItemType.Normal:
                            e.DisplayText = "Normal";
                            break;

                        case TimeCharterBrokerageViewItemType.Sum:
                            e.DisplayText = $"{item.Index + 1}-Sum";
                            break;

                        case TimeCharterBrokerageViewItemType.Total:
                            e.DisplayText = string.Empty;
                            break;
                    }
                }
            }
            else if (e.Column == gcDuration || e.Column == gcGrossHire)
            {
                TreeListNode node = e.Node;

                TimeCharterBrokerageViewItem item = node?.Content as TimeCharterBrokerageViewItem;

                if (item != null &&
                    item.ViewItemType == TimeCharterBrokerageViewItemType.Total)
                {
                    e.DisplayText = string.Empty;
                }
            }
        }

        private void TlvBrokerage_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only background requests are handled, and focused or selected rows keep the
            // selection colour.
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                if (e.RowSelectionState == SelectionState.Focused ||
                    e.RowSelectionState == SelectionState.Selected)
                {
                    return;
                }

                // A background already set by another handler is left alone.
                if (!e.Handled)
                {
                    SetCellBackgroud(e);
                }
            }
        }

        /// <summary>
        /// The light blue brush marks cells the user cannot edit, and the light green brush marks
        /// values the view model calculates.
        /// </summary>
        private void SetCellBackgroud(CustomCellAppearanceEventArgs e)
        {
            if (e.Column == gcUseMulti)
            {
                TimeCharterBrokerageViewItem item =
                        gBrokerage.GetRow(e.RowHandle) as TimeCharterBrokerageViewItem;

                if (item == null)
                {
                    return;
                }

                TimeCharterBrokerageViewItemType itemType = item.ViewItemType;

                // The multi flag is locked on normal child rows and total rows; top-level normal
                // rows and sum rows keep the default background.
                if (itemType == TimeCharterBrokerageViewItemType.Normal)
                {
                    if (!item.IsChildRow)
                    {
                        return;
                    }
                }
                else if (itemType != TimeCharterBrokerageViewItemType.Total)
                {
                    return;
                }

                e.Result = blockedBrush;
                e.Handled = true;
            }
            else if (e.Column == gcAccount)
            {
                object useMultiObj =
                      gBrokerage.GetCellValue(e.RowHandle, gcUseMulti);

                // A null or non-boolean flag leaves the account cell at its default colour.
                if (!(useMultiObj is bool))
                {
                    return;
                }

                bool useMulti = (bool)useMultiObj;

                if (useMulti)
                {
                    e.Result = blockedBrush;
                    e.Handled = true;
                }
            }
            else if (e.Column == gcDuration)
            {
                e.Result = blockedBrush;
                e.Handled = true;
            }
            else if (e.Column == gcGrossHire)
            {
                e.Result = blockedBrush;
                e.Handled = true;
            }
            else if (e.Column == gcRateType)
            {
                object useMultiObj =
                       gBrokerage.GetCellValue(e.RowHandle, gcUseMulti);

                if (!(useMultiObj is bool))
                {
                    return;
                }

                bool useMulti = (bool)useMultiObj;

                if (useMulti)
                {
                    e.Result = blockedBrush;
                    e.Handled = true;
                }
            }
            else if (e.Column == gcRate)
            {
                TimeCharterBrokerageViewItem item =
                             gBrokerage.GetRow(e.RowHandle) as TimeCharterBrokerageViewItem;

                if (item == null)
                {
                    return;
                }

                // Rate and amount complement each other on single rows: with a manual amount, rate
                // is green and amount default; without one, amount is green and rate default.
                // Multi rows colour both green.
                if (!item.IsMultiRow)
                {
                    if (!item.ManualAmount.HasValue)
                    {
                        return;
                    }
                }

                e.Result = calculatedBrush;
                e.Handled = true;
            }
            else if (e.Column == gcAmount)
            {
                TimeCharterBrokerageViewItem item =
                              gBrokerage.GetRow(e.RowHandle) as TimeCharterBrokerageViewItem;

                if (item == null)
                {
                    return;
                }

                if (!item.IsMultiRow)
                {
                    if (item.ManualAmount.HasValue)
                    {
                        return;
                    }
                }

                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }

        private void TlvBrokerage_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // Uses the newly focused row from the event, falling back to the view's focused handle
            // when the event carries no row data.
            ChangeColumnStatus(e.RowData?.RowHandle.Value ?? tlvBrokerage.FocusedRowHandle);
        }

        /// <summary>
        /// Column visibility applies to the whole view, so it is switched whenever focus moves; a
        /// handle with no row leaves the current visibility in place.
        /// </summary>
        private void ChangeColumnStatus(int rowHandle)
        {
            TimeCharterBrokerageViewItem item = gBrokerage.GetRow(rowHandle) as TimeCharterBrokerageViewItem;

            if (item == null)
            {
                return;
            }

            // The multi flag is editable on sum rows and top-level normal rows, and hidden on
            // child normal rows and total rows.
            gcUseMulti.Visible = item.ViewItemType == TimeCharterBrokerageViewItemType.Sum ? true :
                                 item.ViewItemType == TimeCharterBrokerageViewItemType.Normal ? !item.IsChildRow : false;
            gcAccount.Visible = !item.IsMultiRow;
            gcRateType.Visible = !item.IsMultiRow;
            // A single row shows either rate or amount: amount for the ManualTotal rate type and
            // rate otherwise. Multi rows hide both.
            gcRate.Visible = (!item.IsMultiRow) && item.ManualRateType != TimeCharterBrokerageRateType.ManualTotal;
            gcAmount.Visible = (!item.IsMultiRow) && item.ManualRateType == TimeCharterBrokerageRateType.ManualTotal;
        }

        private void TlvBrokerage_CellValueChanged(object sender, DevExpress.Xpf.Grid.TreeList.TreeListCellValueChangedEventArgs e)
        {
            // The edit is committed first so the view model reads the new cell value.
            tlvBrokerage.CommitEditing();

            TimeCharterBrokerageViewItem item;

            if (e.Column == gcUseMulti)
            {
                item = e.Row as TimeCharterBrokerageViewItem;

                if (item != null)
                {
                    ViewModel.ChangeCurrentShowIndex(item);

                    // When the row has become multi, focus moves one handle down, and editing
                    // continues in the account column.
                    if (item.IsMultiRow)
                    {
                        tlvBrokerage.FocusedRowHandle = tlvBrokerage.FocusedRowHandle + 1;
                    }

                    gBrokerage.CurrentColumn = gcAccount;
                }
            }
            else if (e.Column == gcRateType)
            {
                item = e.Row as TimeCharterBrokerageViewItem;

                if (item != null)
                {
                    ViewModel.ChangeManualRateType(item);
                    // Moves to whichever of amount or rate ChangeColumnStatus shows for the new
                    // rate type.
                    gBrokerage.CurrentColumn = item.ManualRateType == TimeCharterBrokerageRateType.ManualTotal ? gcAmount : gcRate;
                }
            }
            else
            {
                ViewModel.DoAfterCellValueChanged();
            }

            // Redraws the grid so recalculated values and cell colours appear.
            gBrokerage.RefreshData();
        }

        private void CeUseMulti_Checked(object sender, RoutedEventArgs e)
        {
            CheckEdit target = sender as CheckEdit;

            if (target == null)
            {
                return;
            }

            // Checking is applied only for a user toggle, not when a row is bound with the value
            // already true, since the focused row may then be another one.
            if (target.IsKeyboardFocusWithin)
            {
                tlvBrokerage.CloseEditor();
                ViewModel.ChangeUseMultiData(tlvBrokerage.FocusedRowHandle, true);
            }
        }

        private void CeUseMulti_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckEdit target = sender as CheckEdit;

            if (target == null)
            {
                return;
            }

            // Unlike the Checked handler, the view model is updated here before the editor closes.
            if (target.IsKeyboardFocusWithin)
            {
                ViewModel.ChangeUseMultiData(tlvBrokerage.FocusedRowHandle, false);
                tlvBrokerage.CloseEditor();
            }
        }

        /// <summary>
        /// The new item is added relative to the focused row, and the tree is refreshed so it
        /// appears.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            TimeCharterBrokerageViewItem item = gBrokerage.GetFocusedRow() as TimeCharterBrokerageViewItem;

            if (item != null)
            {
                ViewModel.AddItem(item);
                tlvBrokerage.RefreshData();
            }
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            TimeCharterBrokerageViewItem item = gBrokerage.GetFocusedRow() as TimeCharterBrokerageViewItem;

            if (item != null)
            {
                // Any open editor is closed before the focused row is removed from the view model.
                tlvBrokerage.CloseEditor();

                ViewModel.RemoveItem(item);
            }
        }

        private void AeAccount_AccountChanged(object sender, ItemEventArgs e)
        {
            AccountEdit target = sender as AccountEdit;

            if (target == null)
            {
                return;
            }

            // The cell editor's DataContext is the grid's cell data, which leads to the row being
            // edited.
            EditGridCellData cellData = target.DataContext as EditGridCellData;

            if (cellData == null)
            {
                return;
            }

            TimeCharterBrokerageViewItem item = cellData.RowData.Row as TimeCharterBrokerageViewItem;

            if (item == null)
            {
                return;
            }

            ViewModel.ApplyAccount(item, e.Account, e.Counterparty);
        }

        /// <summary>
        /// The duplicate-account callbacks pass straight through to the view model.
        /// </summary>
        private void AeAccount_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            ViewModel.AddDuplicatedIdOption(e.AccountName, e.ModuleType, e.DuplicatedAccounts);
        }

        private bool AeAccount_IsExistDuplicatedAccountNames(string accountName)
        {
            return ViewModel.IsExistedDuplicatedAccountNames(accountName);
        }

        private void CbeRateType_EditorActivated(object sender, RoutedEventArgs e)
        {
            ComboBoxEdit target = sender as ComboBoxEdit;

            if (target != null)
            {
                // The popup opens only when the user has moved into the editor, so the choices
                // appear at once without an extra click.
                if (target.IsKeyboardFocusWithin)
                {
                    target.ShowPopup();
                }
            }
        }

        private void CbeRateType_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            // Closing the popup closes the editor, which posts the chosen rate type to the row and
            // runs the rate-type branch of the cell-value handler.
            tlvBrokerage.CloseEditor();
        }

        private void SePercentRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            PercentSpinEdit target = sender as PercentSpinEdit;

            if (target != null)
            {
                EditGridCellData cellData = target.DataContext as EditGridCellData;

                // Only the focused cell changes the rate, so values set while other rows are being
                // bound are not applied.
                if (cellData != null && cellData.IsFocusedCell)
                {
                    TimeCharterBrokerageViewItem item = cellData.RowData.Row as TimeCharterBrokerageViewItem;

                    if (item != null)
                    {
                        // A value that is not a double is passed as null.
                        ViewModel.ChangeManualRate(item, e.NewValue as double?);
                    }
                }
            }

            // The editor value is posted whether or not the rate was forwarded.
            tlvBrokerage.PostEditor();
        }

        private void SeUnitRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            GeneralSpinEdit target = sender as GeneralSpinEdit;

            if (target != null)
            {
                EditGridCellData cellData = target.DataContext as EditGridCellData;

                if (cellData != null && cellData.IsFocusedCell)
                {
                    TimeCharterBrokerageViewItem item = cellData.RowData.Row as TimeCharterBrokerageViewItem;

                    if (item != null)
                    {
                        // This sets the manual amount, which decides whether rate or amount is
                        // shown as calculated.
                        ViewModel.ChangeManualAmount(item, e.NewValue as double?);
                    }
                }
            }

            tlvBrokerage.PostEditor();
        }

        #endregion
    }
}
