/*
 * Handles the contract section of the freight statement editor: choosing, importing, clearing and
 * opening a contract, changing the charter type, recalculating the total contract freight and
 * moving the keyboard between the contract editors and grids. Contract changes go through
 * ViewModel.Load or ViewModel.DeleteContract inside window.ShowWaiting. The grids are chained so
 * Enter, Tab or arrow keys move from the charter type box to cargo, loading ports, discharging
 * ports and freight in that order. The shared window field must be assigned before any of these
 * handlers run.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using Jaldevo.Tramper.Windows.Contract;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    public partial class FreightSoaEditControl : UserControl
    {
        /// <summary>
        /// Owner window whose ShowWaiting wraps every contract load, delete and dialog creation
        /// here; it is called without a null check.
        /// </summary>
        private BaseWindow window = null;

        private bool isVesselChanging = false;

        #region 계약정보
        private void ContractEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Tab go to HandleEditKey with two callbacks, one that imports a contract
            // and one that moves focus to the charter type box; other keys keep their default
            // handling.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                ceContract.HandleEditKey(e,
                    () => ImportContract(),
                    () => cbeCharterType.Focus());
            }
        }
        private void BtnImportContract_Click(object sender, RoutedEventArgs e)
        {
            // With no freight items the list window gets null; once items exist it gets the
            // current charter type.
            ContractCharterType? charterType = null;
            if (ViewModel.Item.FreightSoaItems.Any())
            {
                charterType = ViewModel.Item.CharterType;
            }
            var listWindow = window.ShowWaiting(() => new ContractListWindow(charterType));
            // The selected id is loaded only when the list window reports success; focus returns
            // to the contract editor either way.
            listWindow.Success(() =>
            {
                ChangeContract(listWindow.SelectedId);
                ceContract.Focus();
            });
            ceContract.Focus();
        }
        private void ContractEdit_ContractChanged(object sender, EventArgs e)
        {
            // When IsInputing is false the handler returns, so only a user edit in the editor
            // triggers a load or delete.
            if (!ceContract.IsInputing)
            {
                return;
            }

            var contractId = ViewModel.Item.WorkbookID;
            // A contract is loaded but the editor now has no id, for example WorkbookID 12 with
            // ContractInfo cleared to null, so the contract is removed instead of loaded.
            if (contractId != default && ceContract.ContractInfo?.Id == default)
            {
                DeleteContract();
                return;
            }
            Int32? newContractId;
            // A null ContractInfo becomes a null id, so the comparison below matches a WorkbookID
            // that is also null.
            if (ceContract.ContractInfo?.Id == default)
            {
                newContractId = default;
            }
            else
            {
                newContractId = ceContract.ContractInfo?.Id;
            }
            // Reloads only on a real change: 12 to 15 loads 15, while entering 12 again does
            // nothing.
            if (contractId != newContractId)
            {
                ChangeContract(ceContract.ContractInfo?.Id);
            }
        }
        private void DeleteContract()
        {
            window.ShowWaiting(() =>
            {
                try
                {
                    // A positive answer reloads the view model with no contract and returns; any
                    // other answer falls through to ViewModel.DeleteContract.
                    if (this.Confirm(Messages.ContractDeleteComplete))
                    {
                        ViewModel.Load(null);
                        return;
                    }
                    ViewModel.DeleteContract();
                }
                finally
                {
                    // Runs even if the load or delete throws; focus moves to the charter type box
                    // only while a contract is still loaded.
                    if (ViewModel.Item.WorkbookID != default)
                    {
                        cbeCharterType.Focus();
                    }
                }
            });
        }
        private void ChangeContract(Int32? newValue)
        {
            // A null value loads the view model with no contract.
            window.ShowWaiting(() =>
            {
                ViewModel.Load(newValue);
            });
        }
        private void ContractEdit_DetailClick(object sender, EventArgs e)
        {
            if (ViewModel.Item.WorkbookID != default)
            {
                var contractId = ViewModel.Item.WorkbookID ?? 0;
                // An already open window for this contract is brought forward instead of opening a
                // second one.
                BaseWindow openedWindow = VoyageContractWindow.FindOpened(contractId, false);
                if (openedWindow != null)
                {
                    openedWindow.BringToFront(false);
                    return;
                }
                var contractWindow = window.ShowWaiting(() => new VoyageContractWindow(contractId));
                if (contractWindow?.ShowDialog() == true)
                {
                    // The reload happens only after the dialog succeeds and the view model is
                    // unmodified, so unsaved edits are not discarded.
                    if (!ViewModel.IsModified)
                    {
                        window.ShowWaiting(() =>
                        {
                            ViewModel.Load(contractId);
                        });
                    }
                }
            }
        }
        private void BtnDeleteContract_Click(object sender, RoutedEventArgs e)
        {
            DeleteContract();
        }

        #endregion

        #region 용선비
        private void CbeCharterType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                cbeCharterType.MoveFocus(e, ceContract, tvContractCargo);
            }
        }
        private void CbeCharterType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // Charter type changes are applied only when they come from user input and carry a
            // ContractCharterType value.
            if (!cbeCharterType.IsInputing)
            {
                return;
            }
            if (!(e.NewValue is ContractCharterType))
            {
                return;
            }
            var newValue = (ContractCharterType)e.NewValue;
            try
            {
                ViewModel.ChangeCharterType(newValue);
            }
            catch (Exception ex)
            {
                App.Logs.Add(ex);
                e.IsCancel = true;
                e.Handled = true;
            }
        }
        private void TvContractCargo_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only quantity and unit type edits change the cargo part of the total, so other cargo
            // columns skip the recalculation.
            if (e.Column == gcContractCargoQuantity
                || e.Column == gcContractCargoUnitType)
            {
                ViewModel.CalculateTotalContractFreight();
            }
        }
        private void TvContractCargo_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var column = gcContractCargo.CurrentColumn;

            if (e.Key == Key.Enter && tvContractCargo.ActiveEditor != null)
            {
                // Enter while editing Quantity on the last row jumps to the loading port grid; on
                // any other row it moves to the next row's Name column, for example from row 2
                // Quantity to row 3 Name.
                if (gcContractCargoQuantity == column)
                {
                    if (tvContractCargo.IsPreviewLastRow())
                    {
                        tvContractLoadingPort.FocusFirstCell();
                    }
                    else
                    {
                        var gridViewPanel = tvContractCargo;
                        gridViewPanel.FocusedRowHandle += 1;
                        gcContractCargo.CurrentColumn = gcContractCargoName;
                    }
                    e.Handled = true;
                }
            }
            else if (IsAnyKeyWithGridFocused(e, tvContractCargo))
            {
                // Name is refocused directly, while Quantity refreshes its row before being
                // refocused.
                if (gcContractCargoName == column)
                {
                    gcContractCargo.FocusColumn(column, null);
                    e.Handled = true;
                }
                else if (gcContractCargoQuantity == column)
                {
                    gcContractCargo.RefreshRow(tvContractCargo.FocusedRowHandle);
                    gcContractCargo.FocusColumn(column, null);
                    e.Handled = true;
                }
            }
            // Keys not consumed above fall through to arrow navigation, with the charter type box
            // before this grid and the loading port grid after it.
            if (!e.Handled)
            {
                tvContractCargo.KeyToArrow(e, cbeCharterType, tvContractLoadingPort);
            }
        }
        private void TvContractLoadingPort_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Loading ports sit between cargo and discharging ports in the keyboard chain.
            tvContractLoadingPort.KeyToArrow(e, tvContractCargo, tvContractDischargingPort);
        }
        private void TvContractDischargingPort_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Discharging ports lead on to the freight grid, the last link in the chain.
            tvContractDischargingPort.KeyToArrow(e, tvContractLoadingPort, tvContractFreight);
        }

        private void TvContractFreight_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Unit freight, freight unit type and commission rate edits trigger the same total
            // recalculation as the cargo quantity and unit type edits.
            if (e.Column == gcContractUnitFreight
                || e.Column == gcContractFreightUnitType
                || e.Column == gcContractFreightAddCommRate)
            {
                ViewModel.CalculateTotalContractFreight();
            }
        }
        #endregion
    }
}
