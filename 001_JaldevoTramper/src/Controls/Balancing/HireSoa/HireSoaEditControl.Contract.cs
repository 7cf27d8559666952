/*
 * Code-behind for the contract part of a hire statement edit control, turning control events into
 * view-model calls or public events. The contract editor, charter-type combo, hire-unit combo and
 * contract hire grid each raise events whose handlers check ViewModel state (ContractId, IsSystem,
 * CanChangeCharterType) before raising an event or refreshing ceContract. Enter and Tab move focus
 * along ceContract, cbeContractHireUnitType, tvContractHire and seContractBallastBonus, and
 * OnLockedKeyDown runs instead when locked. In the hire grid, only the last row may edit end time,
 * duration and trip count, and those cells show a fixed label there.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    public partial class HireSoaEditControl : UserControl
    {
        /// <summary>
        /// Subscribers are stored on OperationListChangedHandler, so they fire when the contract
        /// editor is cleared and when the cancel button is pressed.
        /// </summary>
        public event EventHandler ClearContractClick
        {
            add { OperationListChangedHandler += value; }
            remove { OperationListChangedHandler -= value; }
        }

        /// <summary>
        /// Subscribers are stored on the auve delegate, which only the import button raises.
        /// </summary>
        public event EventHandler ImportContractClick
        {
            add { auve += value; }
            remove { auve -= value; }
        }

        private void CeContract_ContractChanged(object sender, EventArgs e)
        {
            ContractEdit contractEdit = sender as ContractEdit;
            if (contractEdit != null)
            {
                if (contractEdit.IsVisible)
                {
                    // A contract the view model holds that is now empty in the editor counts as a
                    // clear. For example, ContractId "A" with no editor contract raises the clear
                    // event, while "A" to "B" raises the ID change with both values.
                    if (ViewModel.ContractId != null && contractEdit.Contract?.ContractId == null)
                    {
                        OperationListChangedHandler?.Invoke(this, new EventArgs());
                    }
                    else
                    {
                        if (contractEdit.Contract?.ContractId != ViewModel.ContractId)
                        {
                            ContractIdChangedHandler?.Invoke(this, new HireSoaContractChangedEventArgs(ViewModel.ContractId, contractEdit.Contract?.ContractId));
                        }
                    }
                }
            }

            // Checked after the handlers run, so it sees any ContractId they set, and it runs even
            // when the editor is hidden or the sender is not a ContractEdit.
            if (ViewModel.ContractId != null)
            {
                UpdateContractEdit(ceContract);
            }
        }

        private void CeContract_DetailClick(object sender, EventArgs e)
        {
            if (ViewModel.ContractId != null)
            {
                // IsSystem picks which of the two handlers fires, and only one fires per click.
                if (ViewModel.IsSystem)
                    ContractLoadedHandler?.Invoke(this, new EventArgs());
                else
                    ContractUnloadedHandler?.Invoke(this, new EventArgs());

                UpdateContractEdit(ceContract);
            }
        }

        private void CeContract_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                // Focus moves to the hire-unit combo unless the form is locked, in which case
                // OnLockedKeyDown runs instead.
                Commons.FormLogic.FormValidator.KeyDownMoveWithLockCheck(ceContract, e,
                    () => OnLockedKeyDown(), () => cbeContractHireUnitType.Focus());
            }
        }

        private void BtnCancelContract_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.ContractId != null)
            {
                // Nothing is raised when no contract is set, so cancelling an empty contract does
                // nothing.
                OperationListChangedHandler?.Invoke(this, new EventArgs());
            }              
        }
        private void BtnImportContract_Click(object sender, RoutedEventArgs e)
        {
            // Raised before the ContractId check, so subscribers can set the contract that the
            // refresh below then shows.
            auve?.Invoke(this, new EventArgs());

            if (ViewModel.ContractId != null)
            {
                UpdateContractEdit(ceContract);
            }
        }

        private void CbeCharterType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (cbeCharterType.IsVisible)
            {
                // The IsSystem check comes first and returns, so a non-system statement gets one
                // message and never reaches the CanChangeCharterType check.
                if (!ViewModel.IsSystem)
                {
                    DevExpress.Xpf.Core.DXMessageBox.Show(Window.GetWindow(this), "전용선의 경우 '선박당 용선'을 선택할 수 없습니다.", Commons.LocalVariables.Caption);
                    // Both flags are set so the combo keeps its old value and the event goes no
                    // further.
                    e.IsCancel = true;
                    e.Handled = true;
                    return;
                }

                if (!ViewModel.CanChangeCharterType)
                {
                    DevExpress.Xpf.Core.DXMessageBox.Show(Window.GetWindow(this), "용선 유형을 변경할 수 없습니다.", Commons.LocalVariables.Caption);
                    e.IsCancel = true;
                    e.Handled = true;
                }
            }
        }

        private void CbeCharterType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Value changes made while the combo is hidden raise nothing.
            if (cbeCharterType.IsVisible)
            {
                ContractChangedHandler?.Invoke(this, new HireSoaContractChangedEventArgs(e.OldValue, e.NewValue));
            }
        }

        private void CbeContractHireUnitType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                Commons.FormLogic.FormValidator.KeyDownMoveWithLockCheck(cbeContractHireUnitType, e, 
                    () => OnLockedKeyDown(), () => tvContractHire.Focus());
            }
        }

        private void GcContractHire_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeContractHireColumnStatus(tvContractHire.FocusedRowHandle);
        }

        private void GcContractHire_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeContractHireColumnStatus(tvContractHire.FocusedRowHandle);
        }

        private void ChangeContractHireColumnStatus(int rowHandle)
        {
            int rowIndex = gcContractHire.GetRowVisibleIndexByHandle(rowHandle);

            // Compares the visible index with the last contract index: with three contracts, index
            // 2 unlocks the three columns, and any other index locks them. If ViewModel is null,
            // the comparison is false and the columns lock.
            if (rowIndex == ViewModel?.HireSoa.HireSoaContracts.Count - 1)
            {
                gcContractHireEndTime.ReadOnly = false;
                gcContractHireDuration.ReadOnly = false;
                gcContractHireTripCount.ReadOnly = false;
            }
            else
            {
                gcContractHireEndTime.ReadOnly = true;
                gcContractHireDuration.ReadOnly = true;
                gcContractHireTripCount.ReadOnly = true;
            }
        }


        private void GcContractHire_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Hidden columns keep their normal text.
            if (!e.Column.Visible)
            {
                return;
            }

            if (e.Column == gcContractHireEndTime ||
                e.Column == gcContractHireDuration ||
                e.Column == gcContractHireTripCount)
            {
                int rowHandle = e.ListSourceRowIndex;
                // Uses the list source index, not the visible index, to find the last contract
                // row.
                if (rowHandle == ViewModel?.HireSoa.HireSoaContracts.Count - 1)
                {
                    e.DisplayText = "자동";
                }
            }
        }

        private void TvContractHire_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (Commons.TramperDevExpressUtil.IsDoNothingKeyDown(this, e, tvContractHire, ViewModel.IsSystem))
            {
                // Clears the focused cell and redraws its row, and marks the key as handled so no
                // focus move follows.
                gcContractHire.SetFocusedRowCellValue((GridColumn)gcContractHire.CurrentColumn, null);
                gcContractHire.RefreshRow(tvContractHire.FocusedRowHandle);
                e.Handled = true;
            }

            // Focus moves only for keys the clearing branch above did not consume.
            if (!e.Handled)
            {
                Commons.FormLogic.FormValidator.KeyDownMoveWithLockCheck(tvContractHire, e, () => OnLockedKeyDown(), () => seContractBallastBonus.Focus());
            }
        }

        private void TvContractHire_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The visible index is what the view model receives as the row position.
            int rowIndex = gcContractHire.GetRowVisibleIndexByHandle(e.RowHandle);
            if (e.Column == gcContractHireUnitHire)
            {
                // A value that is not a double reaches the view model as null.
                ViewModel.OnContractHireUnitHireChanged(rowIndex, e.Value as double?);
            }
            else if (e.Column == gcContractHireDuration)
            {
                ViewModel.OnContractHireDurationChanged(rowIndex, e.Value as double?);
            }
            else if (e.Column == gcContractHireTripCount)
            {
                ViewModel.OnContractHireTripCountChanged(rowIndex, e.Value as double?);
            }
            else if (e.Column == gcContractHireAddressCommission)
            {
                ViewModel.OnContractHireAddressCommissionChanged(rowIndex, e.Value as double?);
            }
        }
    }
}
