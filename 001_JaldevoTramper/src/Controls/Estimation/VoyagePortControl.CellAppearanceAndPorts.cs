/*
 * Decides how the cells of the voyage port grid are coloured and which columns can be edited, and
 * handles the port editor's change, delete and focus events. SetCellBackground and
 * SetCellForeground each take a cell appearance event, the row's VoyagePortItem and its index.
 * They set a resource brush or a fixed colour only when a rule matches, and mark the event Handled
 * so the grid keeps that look. ChangeColumnStatus runs again whenever the current column or row
 * changes, and recomputes ReadOnly and AllowEditing for every column from the focused row. A port
 * edit first passes through a cancellable changing step, and only then does RaisePortChanged
 * commit it, refresh the grid and update the view model's edited port sync id.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Common;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using Jaldevo.Tramper.Interface;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Seal;
using Jaldevo.App;
using Jaldevo.Tramper.Extensions;
using DevExpress.Utils;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// VoyagePortControl.xaml etkileşim mantığı
    /// </summary>
    public partial class VoyagePortControl : UserControl
    {
        #region Methods

        /// <summary>
        /// Rules are tried in order, and the first matching column decides the cell. When that
        /// rule's condition fails, the method returns without touching the cell, so the background
        /// stays at the grid default and Handled stays unset.
        /// </summary>
        private void SetCellBackground(CustomCellAppearanceEventArgs e, VoyagePortItem item, int index)
        {
            // Data cells (all but the button columns) get their own colouring and always end with
            // Handled set. None of the per-column rules further down apply to them, even when the
            // column matches one of those rules.
            if (IsShoreCraneColumn(e.Column, e.RowHandle))
            {
                var portItem = gcGridControl.GetCellValue(e.RowHandle, gcPort) as IPort;
                var portRotationType = gcGridControl.GetCellValue(e.RowHandle, gcPortType) as PortRotationType?;

                // A row with no IPort in its port cell counts as disabled, so only its index
                // column gets a brush that is not transparent.
                var isDisabled = portItem == null;
                // Set first so that every data cell not matched by the branches below ends up
                // transparent.
                e.Background = Brushes.Transparent;
                if (e.Column == gcIndex)
                {
                    e.Background = blockedBrush;
                }
                else if (e.Column == gcSpeed || e.Column == gcSea || e.Column == gcEcaDistance)
                {
                    if (isDisabled == false)
                    {
                        var portItems = GetPortItems();
                        // Highlighted only when the port item list has an entry at this row's
                        // index: with three entries, index 3 gives null and the cell stays
                        // transparent.
                        if (portItems?.ElementAtOrDefault(index) != null)
                        {
                            e.Background = (Brush)Application.Current.TryFindResource("TramperCustomPortSpeedBrush");
                        }
                    }
                }
                else if (e.Column == gcIdle || e.Column == gcArrival || e.Column == gcDeparture)
                {
                    if (isDisabled == false)
                    {
                        // Row handle 0 is the first row and is skipped, so only later rows show
                        // the brush.
                        if (e.RowHandle != 0)
                            e.Background = (Brush)Application.Current.TryFindResource("TramperCustomPortSpeedBrush");
                    }
                }
                else if (e.Column == gcWork)
                {
                    if (isDisabled == false)
                    {
                        if (item != null)
                        {
                            // The work cell of an enabled row is highlighted only when a delivery
                            // claim applies to its item.
                            if (item.IsDeliveryClaimApplied())
                                e.Background = (Brush)Application.Current.TryFindResource("TramperCustomPortSpeedBrush");
                        }
                    }
                }
                e.Handled = true;
                return;
            }

            if (e.Column == gcSpeedConsumptionOption)
            {
                // If the item has no speed type, or the vessel consumption has no speed types for
                // it, the cell keeps its default look.
                var speedType = item.GetSpeedType();
                if (speedType == null)
                    return;

                var vesselConsumption = ViewModel.EditedVoyage.Vessel.VesselConsumption;

                var speedTypes = vesselConsumption.GetSpeedTypes(speedType.Value);
                if (speedTypes.Any() == false)
                    return;

                e.Background = (Brush)Application.Current.TryFindResource("TramperCustomPortConsOptBrush"); 
                e.Handled = true;
                return;
            }

            // These cells always get the brush here, with no further condition.
            if (e.Column == gcDistance || e.Column == gcEcaDistance)
            {
                e.Background = (Brush)Application.Current.TryFindResource("TramperCustomPortSpeedBrush"); ;
                e.Handled = true;
                return;
            }

            if (e.Column == gcSpeed)
            {
                // Only a zero or missing speed over a positive distance is flagged: speed null or
                // 0 with distance 150 gets the brush, while speed 12, or a distance of 0, does
                // not.
                if (item.GetSpeed().GetValueOrDefault() != 0)
                    return;

                if ((item.GetDistance() > 0) == false)
                    return;

                e.Background = (Brush)Application.Current.TryFindResource("TramperCustomPortConsOptBrush");
                e.Handled = true;
                return;
            }
            if (e.Column == gcIdle)
            {
                if (item.GetIsIdleSaved() == false)
                    return;

                e.Background = (Brush)Application.Current.TryFindResource("TramperCustomPortSpeedBrush");
                e.Handled = true;
                return;
            }
            if (e.Column == gcWork)
            {
                if (item.GetIsWorkSaved() == false)
                    return;

                e.Background = (Brush)Application.Current.TryFindResource("TramperCustomPortSpeedBrush");
                e.Handled = true;
                return;
            }
            // Demurrage and despatch share one rule, keyed on whether the item's laytime is saved.
            if (e.Column == gcDem || e.Column == gcDes)
            {
                if (item.IsLaytimeSaved() == false)
                    return;
                e.Background = (Brush)Application.Current.TryFindResource("TramperCustomPortSpeedBrush");
                e.Handled = true;
                return;
            }
            if (e.Column == gcArrival)
            {
                var editedVoyage = GetPortItems();
                // Highlighted only when the port item list finds a matching item through
                // FindSamePortItem; a null list also leaves the cell unchanged.
                if (editedVoyage?.FindSamePortItem(item) == null)
                    return;

                e.Background = (Brush)Application.Current.TryFindResource("TramperCustomPortSpeedBrush");
                e.Handled = true;
                return;
            }
            if (e.Column == gcDeparture)
            {
                if (e.RowHandle == 0)
                    return;

                e.Background = (Brush)Application.Current.TryFindResource("TramperCustomPortSpeedBrush");
                e.Handled = true;
                return;
            }
            if (e.Column == gcPort)
            {
                // All four checks must pass: edit mode, an applied delivery claim, a port set on
                // the item, and an item that is not part of a reversible operation.
                if (ViewModel.IsEdit == false)
                    return;
                if (item.IsDeliveryClaimApplied() == false)
                    return;
                if (item.GetDataPort() == null)
                    return;
                if (item.IsPartOfReversible())
                    return;

                e.Background = (Brush)Application.Current.TryFindResource("TramperCustomPortConsOptBrush");
                e.Handled = true;
                return;
            }
            if (e.Column == gcPortCharge)
            {
                // This rule is the inverse of the others: the brush is applied when the port
                // charge is not available.
                if (item.IsPortChargeAvailable())
                    return;

                e.Background = (Brush)Application.Current.TryFindResource("TramperCustomPortSpeedBrush");
                e.Handled = true;
                return;
            }
        }

        private void SetCellForeground(CustomCellAppearanceEventArgs e, VoyagePortItem item, int index)
        {
            // isChanged marks a value that differs from its default or computed figure. Such cells
            // get a fixed foreground colour and Handled; all others keep the grid's default.
            bool isChanged = false;

            if (e.Column == gcPortType)
            {
                // Flagged for load ports that are not among the port operations' fixed port items.
                isChanged = item.GetPortType() == PortRotationType.Load
                    && ViewModel.EditedVoyage.PortOperations.GetFixedPortItems().Contains(item) == false;
            }
            else if (e.Column == gcPort)
            {
                var voyage = ViewModel.EditedVoyage;
                // Flagged for the voyage's starting item or for a port of type CustomPort.
                isChanged = voyage.IsStarting(item) || item.GetDataPort() is CustomPort;
            }
            else if (e.Column == gcDistance)
            {
                var distance = item.GetDistance();
                var bestDistance = item.GetBestSeaDistance();
                // For example, a distance of 1200 against a best sea distance of 1180 is flagged;
                // equal values are not.
                isChanged = distance != bestDistance;
            }
            else if (e.Column == gcEcaDistance)
            {
                var ecaDistance = item.GetEcaDistance();
                var bestEca = item.GetBestEcaDistance();
                isChanged = ecaDistance != bestEca;
            }
            else if (e.Column == gcSpeed)
            {
                var speed = item.GetSpeed();
                // Compared against the view model's constant speed for this row index.
                var laden = ViewModel.GetConstantSpeed(index);
                isChanged = speed != laden;
            }
            else if (e.Column == gcIdle)
            {
                // Idle, and work below, are compared only once saved; otherwise the method returns
                // and the cell keeps its default colour.
                if (item.GetIsIdleSaved() == false)
                    return;

                var idle = item.GetIdle();
                var savedDefaultValue = item.GetIdle2();

                isChanged = idle != savedDefaultValue;
            }
            else if (e.Column == gcWork)
            {
                if (item.GetIsWorkSaved() == false)
                    return;

                var work = item.GetWork();
                var savedDefaultValue = item.GetWork2();

                isChanged = work != savedDefaultValue;
            }
            else if (e.Column == gcDem || e.Column == gcDes)
            {
                var laytimeGroup = ViewModel.EditedVoyage.PortOperations.GetLaytimeGroup(item);

                double demurrageRate;
                double despatchRate;

                // The reference rate is the laytime group's Amount when the group exists and has
                // an amount. Otherwise it is the day rate that VoyageFacade derives from the
                // item's GetLCFromSpeed value.
                if (item.IsDespatch())
                {
                    if (laytimeGroup == null || laytimeGroup.HasAmount == false)
                    {
                        var hireDesDayRates = VoyageFacade.GetDesRateDay(item.GetLCFromSpeed());
                        despatchRate = hireDesDayRates;
                    }
                    else
                    {
                        despatchRate = laytimeGroup.Amount;
                    }

                    var desAmount = item.GetDemDes();
                    // Despatch is flagged on any difference from the rate.
                    isChanged = desAmount != despatchRate;
                }
                else
                {
                    if (laytimeGroup == null || laytimeGroup.HasAmount == false)
                    {
                        var hireDemurrageDayRates = VoyageFacade.GetDemurrageRateDay(item.GetLCFromSpeed());

                        demurrageRate = hireDemurrageDayRates;
                    }
                    else
                    {
                        demurrageRate = laytimeGroup.Amount;
                    }

                    var demAmount = item.GetDemDes();
                    // Unlike despatch, demurrage is flagged only when the laytime is also saved.
                    isChanged = item.IsLaytimeSaved() && demAmount != demurrageRate;
                }
            }

            if (isChanged == false)
                return;

            e.Foreground = Helper.GetBrushFromHex("#FF003899");
            e.Handled = true;
        }
        #endregion

        #region Methods [Event Handlers]
        /// <summary>
        /// Both focus handlers recompute the column states, since these depend on the focused row
        /// and column.
        /// </summary>
        private void GcGridControl_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeColumnStatus();
        }
        private void GcGridControl_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeColumnStatus();
        }

        private void ChangeColumnStatus()
        {
            // AllowEditing reads IsEdit from the view model, so without one the column states stay
            // as they were.
            if (this.ViewModel == null)
                return;

            foreach (var column in tvTableView.GetColumnsOrdered())
            {
                // Columns for which IsShoreCraneColumn is false on the focused row become
                // read-only.
                column.ReadOnly = this.IsShoreCraneColumn(column, tvTableView.FocusedRowHandle) == false;

                // The && is evaluated before ?:, so editing is allowed only in edit mode and only
                // outside the disabled-cell columns.
                column.AllowEditing = ViewModel.IsEdit && this.IsDisabledCell(column, tvTableView.FocusedRowHandle) == false
                    ? DefaultBoolean.True
                    : DefaultBoolean.False;
            }
        }
        private bool IsDisabledCell(GridColumn column, int rowHandle)
        {
            // The four columns count as disabled only when the handle resolves to a
            // VoyagePortItem; for any other handle every column is enabled.
            var currentItem = gcGridControl.GetRow(rowHandle) as VoyagePortItem;
            
            if (currentItem != null)
            {
                if (column == gcRoutingPoint)
                    return true;
                if (column == gcShoreCrane)
                    return true;
                if (column == gcSpeedConsumptionOption)
                    return true;
                if (column == gcPortConsumptionOption)
                    return true;
            }

            return false;
        }

        private bool IsPartOfReversible(VoyagePortItem portItem)
        {
            if (portItem == null)
                return false;
            if (ViewModel == null)
                return false;

            // Returns false for a null item or a missing view model, and otherwise asks the port
            // operations.
            return this.ViewModel.GetPortOperations().IsPartOfReversible(portItem);
        }
        private void BtnShoreCrane_Click(object sender, RoutedEventArgs e)
        {
            // Acts only in edit mode: it passes the negated IsOnlyShoreCrane result to SetEdited,
            // then clears the saved-work state through the work column.
            if (ViewModel.IsEdit)
            {
                SetEdited(!gcGridControl.IsOnlyShoreCrane());
                gcGridControl.ClearIsWorkSaved(gcWork);
            }
        }

        private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
        {
            tvTableView.FocusCell();
        }

        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            // Subscribers can block the change by setting Cancel on these args, so only a change
            // that is not cancelled is committed.
            var args = new EditValueChangingEventArgs(e.OldValue, e.NewValue);
            RaisePortChangingArgs(args);
            if (args.Cancel == false)
            {
                RaisePortChanged(e.NewValue, e);
            }
        }

        private void RaisePortChanged(object value, EventArgs e)
        {
            var item = gcGridControl.GetFocusedVoyageItem();
            // The order is: store the value, notify listeners, refocus the cell, refresh the grid.
            // A null value means the port was removed, so the edited sync id is cleared as well.
            SetEdited(value);
            portChangedHandler?.Invoke(this, e);
            tvTableView.FocusCell();
            gcGridControl.RefreshData();
            if (value == null)
                ViewModel.SetEditedPortSyncId(null);
        }

        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            var item = gcGridControl.GetFocusedVoyageItem();

            // Nothing happens for a row without a port, and this check also guarantees
            // GetPortDeleteMsg has a port to name.
            if (item?.GetDataPort() != null)
            {
                // The cell is refocused before the modal question is shown.
                tvTableView.FocusCell();
                if (MessageDialogs.ShowQuestion(GetPortDeleteMsg(item), Window.GetWindow(this)))
                {
                    // Deleting listeners run before the removal is committed as a null port.
                    portDeletingHandler?.Invoke(this, e);
                    RaisePortChanged(null, e);
                }
            }
        }

        private void PortEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            ChangeFocusedPortSyncId();
        }

        private void PortEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            var vm = this.ViewModel;
            if (vm == null)
                return;
            // Leaving the port editor clears the view model's edited routing point.
            vm.SetEditedRoutingPoint(null);

        }

        private void ChangeFocusedPortSyncId()
        {
            var vm = this.ViewModel;
            if (vm == null)
                return;
            // Only acts while keyboard focus is inside the grid; otherwise the sync id is left
            // unchanged.
            if (gcGridControl.IsKeyboardFocusWithin == false)
                return;
            // Stays null on any column other than the port column, so moving off that column
            // clears the view model's sync id.
            string syncId = null;
            if (gcGridControl.CurrentColumn == gcPort)
            {
                syncId = GetFocusedRowCellDisplayText(gcPortSyncId);
            }

            vm.SetEditedPortSyncId(syncId);
        }

        private string GetPortDeleteMsg(VoyagePortItem portItem)
        {
            string portName = portItem.GetDataPort().GetConvertedPortName();
            // Items in a reversible operation get a message that names that operation.
            if (portItem.IsPartOfReversible())
                return string.Format("Do you want to delete {0} from Reversible Operation?", portName);

            return string.Format("Do you want to delete {0}?", portName);
        }

        private bool IsPopupOpened()
        {
            // Returns false when there is no active editor or when the active editor is not a
            // popup editor.
            var popup = tvTableView.ActiveEditor as PopupBaseEdit;
            if (popup == null)
                return false;
            return popup.IsPopupOpen;
        }

        #endregion      
    }
}
