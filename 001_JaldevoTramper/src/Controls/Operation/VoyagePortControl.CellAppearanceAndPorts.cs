/*
 * Colours the cells of a grid of voyage port rows, decides which columns the focused row may focus
 * and edit, and turns port-editor events into cell writes and outward events. IsDisabledCell is
 * shared by SetCellBackground and ChangeColumnStatus, so a cell that cannot take focus is also
 * painted as blocked. Both colour methods set e.Handled only when they apply a colour, and leave
 * the event untouched otherwise. A port change passes through PortEdit_PortChanged, which
 * subscribers can cancel, or through PortEdit_PortDeleting after a confirmation. Both then reach
 * RaisePortChanged, which writes the cell, notifies, closes the editor and refreshes the grid.
 * ViewModel.FocusedPortSyncId holds the port sync id only while a port cell is being edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Operation;

public partial class VoyagePortControl
{
    #region ViewModel

    #region Method

    #region Private

    /// <summary>
    /// Disabled cells always end here with blockedBrush or an override and e.Handled set. Other
    /// cells go through one column rule, which returns after colouring. When no rule matches, the
    /// event stays unhandled and the grid's default background shows.
    /// </summary>
    private void SetCellBackground(CustomCellAppearanceEventArgs e, VoyagePortItem item, int index)
    {
        if (IsDisabledCell((GridColumn)e.Column, e.RowHandle))
        {
            e.Background = blockedBrush;

            if (e.Column == gcIndex)
            {
                e.Background = Brushes.Silver;
            }
            else if (e.Column == gcSpeed || e.Column == gcSea || e.Column == gcEcaDistance)
            {
                if (item.IsUsSpeed)
                {
                    // The calculated colour applies only when VoyageItemSource has an entry at
                    // this row's index. A null source or an index past its end leaves
                    // blockedBrush.
                    var oldItem = VoyageItemSource?.ElementAtOrDefault(index);
                    if (oldItem != null)
                    {
                        e.Background = calculatedBrush;
                    }
                }
            }
            else if (e.Column == gcLdRate)
            {
                if (item.LaytimeTermItem.IsFirmTimeDay)
                {
                    e.Background = calculatedBrush;
                }
            }
            else if (e.Column == gcIdle || e.Column == gcArrival || e.Column == gcDeparture)
            {
                if (item.IsUsSpeed)
                {
                    // The first row keeps blockedBrush even with IsUsSpeed. Every later row is
                    // shown as calculated.
                    if (e.RowHandle != 0)
                    {
                        e.Background = calculatedBrush;
                    }
                }
            }
            else if (e.Column == gcWork)
            {
                if (item.IsUsSpeed)
                {
                    if (item != null)
                    {
                        if (item.WorkDays.IsAll() == false)
                        {
                            e.Background = calculatedBrush;
                        }
                    }
                }
            }

            // Set even when the colour stays blockedBrush, so a disabled cell never reaches the
            // column rules below.
            e.Handled = true;
            return;
        }

        // A row with no speed type falls through unhandled. With a speed type, the cell turns
        // invalid when the vessel's consumption data has no entry for that type.
        if (e.Column == gcSpeedConsumptionOption)
        {
            var speed = item.SpeedType;
            if (speed.HasValue)
            {
                var vesselItem = VesselConsumption.From(ViewModel!.Voyage.Vessel);
                speed = item.SpeedType;
                if (vesselItem.Where(speed.Value).Any() == false)
                {
                    e.Background = invalidBrush;
                    e.Handled = true;
                    return;
                }
            }
        }
        else if (e.Column == gcDistance || e.Column == gcEcaDistance)
        {
            // Distance and ECA distance show as calculated when the row carries no distance
            // information.
            if (item.HasDistanceInformation == false)
            {
                e.Background = calculatedBrush;
                e.Handled = true;
                return;
            }
        }
        else if (e.Column == gcWeatherFactor)
        {
            if (item.HasWfInformation)
            {
                e.Background = calculatedBrush;
                e.Handled = true;
                return;
            }
        }
        else if (e.Column == gcSpeed)
        {
            if (item.HasWfInformation)
            {
                e.Background = calculatedBrush;
                e.Handled = true;
                return;
            }

            // A null speed counts as 0 here. For example, Speed null with Distance 120 paints
            // invalidBrush, because the leg has distance but nothing to sail it at.
            if (item.Speed.GetValueOrDefault() == 0)
            {
                if (item.Distance > 0)
                {
                    e.Background = invalidBrush;
                    e.Handled = true;
                    return;
                }
            }
        }
        else if (e.Column == gcIdle)
        {
            // Idle shows as calculated for twenty-first-of-month roundable terms, or when the row
            // carries idle information.
            if (RoundableFixedDayType.IsMonthTwentyFirst(item.LaytimeTermItem.RoundableFixed) || item.HasIdleInformation)
            {
                e.Background = calculatedBrush;
                e.Handled = true;
                return;
            }
        }
        else if (e.Column == gcWork)
        {
            // Work uses the broader IsMonth test but the same idle-information flag as the idle
            // column.
            if (RoundableFixedDayType.IsMonth(item.LaytimeTermItem.RoundableFixed) || item.HasIdleInformation)
            {
                e.Background = calculatedBrush;
                e.Handled = true;
                return;
            }
        }
        else if (e.Column == gcDem || e.Column == gcDes)
        {
            // Demurrage and despatch show as calculated for firm-time-day terms or zero roundable
            // terms.
            if (item.LaytimeTermItem.IsFirmTimeDay || RoundableFixedDayType.IsZero(item.LaytimeTermItem.RoundableFixed))
            {
                e.Background = calculatedBrush;
                e.Handled = true;
                return;
            }
        }
        else if (e.Column == gcArrival)
        {
            var lastItem = VoyageItemSource?.LastOrDefault(item);
            if (lastItem != null && item.HasWfInformation == false)
            {
                e.Background = calculatedBrush;
                e.Handled = true;
                return;
            }
        }
        else if (e.Column == gcDeparture)
        {
            if (e.RowHandle != 0 && item.HasIdleInformation == false)
            {
                e.Background = calculatedBrush;
                e.Handled = true;
                return;
            }
        }
        else if (e.Column == gcPort)
        {
            if (IsSame(gcPort, e.RowHandle))
            {
                // A port cell fixed by actual data shows as fixed, or as blocked when it holds no
                // port.
                e.Background = gcGridControl.GetCellValue(e.RowHandle, gcPort) == null ? blockedBrush : fixedBrush;
                e.Handled = true;
                return;
            }
        }
        else if (e.Column == gcPortCharge)
        {
            // No return is needed because this is the last rule, and unmatched cases leave e
            // unhandled.
            if (!item.PortChargeItem.IsTomPorrCharge)
            {
                e.Background = calculatedBrush;
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// Red text marks values that differ from a rule or from a stored value. The method only ever
    /// sets red, and unmatched cells keep their default foreground.
    /// </summary>
    private void SetCellForeground(CustomCellAppearanceEventArgs e, VoyagePortItem item, int index)
    {
        if (e.Column == gcPortType)
        {
            // Red only when all three hold: no rotation, not among the group port table's port
            // items, and no distance information.
            if (item.Rotation == PortRotationType.None
                && !ViewModel!.Voyage.GroupPortTable.PortItems.Contains(item)
                && !item.HasDistanceInformation)
            {
                e.Foreground = Brushes.Red;
                e.Handled = true;
            }
        }
        else if (e.Column == gcPort)
        {
            // The duplicate set is recomputed over the whole voyage each time a port cell is
            // painted.
            if (VoyagePortRuleValue.DuplicatedValue(ViewModel!.Voyage).Contains(item))
            {
                e.Foreground = Brushes.Red;
                e.Handled = true;
            }
        }
        else if (e.Column == gcDistance)
        {
            if (item.Distance != item.SailDistance && !item.HasDistanceInformation)
            {
                e.Foreground = Brushes.Red;
                e.Handled = true;
            }
        }
        else if (e.Column == gcEcaDistance)
        {
            if (item.EcaDistance != item.EcaSailDistance && !item.HasDistanceInformation)
            {
                e.Foreground = Brushes.Red;
                e.Handled = true;
            }
        }
        else if (e.Column == gcSpeed)
        {
            var speed = item.Speed;
            // OldSpeedTable is read by the row index, so it must hold an entry for every displayed
            // row.
            var oldSpeed = ViewModel!.OldSpeedTable[index];
            if (speed != oldSpeed && item.HasWfInformation == false)
            {
                e.Foreground = Brushes.Red;
                e.Handled = true;
            }
        }
        else if (e.Column == gcIdle)
        {
            if (!item.LaytimeTermItem.IsFirmTimeDay && RoundableFixedDayType.IsMonthTwentyFirst(item.LaytimeTermItem.RoundableFixed))
            {
                var calDuration = item.IdleDuration;
                // The term's idle particular is converted to double so it can be compared with
                // IdleDuration. A mismatch is red only when the row has no idle information.
                var oldDuration = (double)item.LaytimeTermItem.RoundableFixed.IdleMSParticular;
                if (calDuration != oldDuration && item.HasIdleInformation == false)
                {
                    e.Foreground = Brushes.Red;
                    e.Handled = true;
                }
            }
        }
        else if (e.Column == gcWork)
        {
            if (!item.LaytimeTermItem.IsFirmTimeDay && RoundableFixedDayType.IsMonth(item.LaytimeTermItem.RoundableFixed))
            {
                var calDuration = item.WorkDuration;
                var oldDuration = (double)item.LaytimeTermItem.RoundableFixed.WorkingMSParticular;
                // This uses HasIdleInformation, the same flag as the idle column, not a separate
                // work flag.
                if (calDuration != oldDuration && item.HasIdleInformation == false)
                {
                    e.Foreground = Brushes.Red;
                    e.Handled = true;
                }
            }
        }
        else if (e.Column == gcDem || e.Column == gcDes)
        {
            // The group is looked up by the key built from the term's laytime start. Its demurrage
            // rate, when present, takes precedence over the term's own rate in both branches
            // below.
            var portGroup = ViewModel!.Voyage.GroupPortTable.FindGroup(item.LaytimeTermItem.GetGroupKey(item.LaytimeTermItem.LaytimeStart));
            bool isChanged;
            if (item.LaytimeTermItem.LaytimeStart == PortLaytimeStart.AfterLWT)
            {
                // After LWT the fallback is the particulars' rate. For example, no group rate,
                // particulars 5000 and Demurrage 5500 gives red.
                var oldRate = portGroup is { HasDemurrageRate: true }
                    ? portGroup.DemurrageRate
                    : (double)item.LaytimeTermItem.Particulars.DemurrageRate;
                isChanged = item.Demurrage != oldRate;
            }
            else
            {
                var oldRate = portGroup is { HasDemurrageRate: true }
                    ? portGroup.DemurrageRate
                    : item.LaytimeTermItem.RoundableFixed.DemurrageRate;
                // Outside after-LWT, a differing rate is flagged only for zero roundable terms.
                isChanged = RoundableFixedDayType.IsZero(item.LaytimeTermItem.RoundableFixed) && item.Demurrage != oldRate;
            }

            if (isChanged)
            {
                e.Foreground = Brushes.Red;
                e.Handled = true;
            }
        }
        else if (e.Column == gcArrival)
        {
            // Arrival is red when an original arrival exists and the row has no distance
            // information.
            if (item.HasDistanceInformation == false && item.HasOriginalArrival)
            {
                e.Foreground = Brushes.Red;
                e.Handled = true;
            }
        }
        else if (e.Column == gcDeparture)
        {
            // Departure is red when an original departure exists and the departure is not actual.
            if (item.IsActualDeparture == false && item.HasOriginalDeparture)
            {
                e.Foreground = Brushes.Red;
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// Focus and editing rights depend on the focused row, so they are recomputed whenever the
    /// current column changes.
    /// </summary>
    private void GcGridControl_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
    {
        ChangeColumnStatus();
    }

    /// <summary>
    /// Also recomputed when the current row changes.
    /// </summary>
    private void GcGridControl_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
    {
        ChangeColumnStatus();
    }

    /// <summary>
    /// Every column's flags are set for the focused row only. Without a view model nothing changes
    /// and the previous flags remain.
    /// </summary>
    private void ChangeColumnStatus()
    {
        if (ViewModel == null)
        {
            return;
        }

        foreach (var column in tvTableView.Columns)
        {
            // A disabled cell cannot take focus, matching the blocked background painted by
            // SetCellBackground.
            column.AllowFocus = IsDisabledCell(column, tvTableView.FocusedRowHandle) == false;
            // Editing is allowed only when PortalDisp is true and the cell is not fixed by actual
            // data.
            column.AllowEditing = ViewModel!.PortalDisp == true && IsSame(column, tvTableView.FocusedRowHandle) == false
                ? DefaultBoolean.True
                : DefaultBoolean.False;
        }
    }

    /// <summary>
    /// A handle with no row item returns false, so only real rows are ever disabled.
    /// </summary>
    private bool IsDisabledCell(GridColumn column, int rowHandle)
    {
        var item = (VoyagePortItem)gcGridControl.GetRow(rowHandle);
        if (item == null)
        {
            return false;
        }

        // The port column is blocked for inactive rows, and for the group table's first item when
        // its start port is fixed.
        if (ReferenceEquals(column, gcPort))
        {
            if (item.IsInactive)
            {
                return true;
            }

            if (ReferenceEquals(item, ViewModel!.Voyage.GroupPortTable.FirstItem))
            {
                return ViewModel!.Voyage.GroupPortTable.StartPort.IsFixed;
            }

            return false;
        }

        // These six columns are disabled for every existing row.
        if (ReferenceEquals(column, gcShoreCrane) || ReferenceEquals(column, gcRoutingPoint) ||
            ReferenceEquals(column, gcPortConsumptionOption) || ReferenceEquals(column, gcSpeedConsumptionOption) ||
            ReferenceEquals(column, gcArrival) || ReferenceEquals(column, gcDeparture))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Flips the current boolean cell, then moves the current column to gcWork. Nothing happens
    /// while PortalDisp is false.
    /// </summary>
    private void BtnShoreCrane_Click(object sender, RoutedEventArgs e)
    {
        if (ViewModel!.PortalDisp == false)
        {
            return;
        }

        SetCurrentCellValue((bool)gcGridControl.CurrentCellValue == false);
        gcGridControl.CurrentColumn = gcWork;
    }

    /// <summary>
    /// Focus on the port editor publishes the focused port sync id.
    /// </summary>
    private void PortEdit_GotFocus(object sender, RoutedEventArgs e)
    {
        ChangeFocusedPortSyncId();
    }

    private void PortEdit_LostFocus(object sender, RoutedEventArgs e)
    {
        if (ViewModel == null)
        {
            return;
        }

        // Leaving the editor always clears the id.
        ViewModel.FocusedPortSyncId = null;
    }

    private void ChangeFocusedPortSyncId()
    {
        if (ViewModel == null)
        {
            return;
        }

        // The id is published only during an in-place edit.
        if (gcGridControl.IsEditing == false)
        {
            return;
        }

        string? value = null;

        // Any other current column publishes null and clears a stale id.
        if (gcGridControl.CurrentColumn == gcPort)
        {
            value = GetPortSyncIdString(this, gcPortSyncId);
        }

        ViewModel.FocusedPortSyncId = value;
    }

    #endregion

    #region Public - Event Handler

    /// <summary>
    /// Cancelling coordinate entry ends the in-place edit without writing a value.
    /// </summary>
    private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
    {
        tvTableView.CloseEditor();
    }

    private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
    {
        // Old and new values are wrapped so that a PortChanging subscriber can veto the change.
        // When one does, the cell is not written.
        var eventArgs = new EditValueChangingEventArgs(e.OldValue, e.NewValue);
        RaiseOnPortChanging(this, eventArgs);
        if (eventArgs.IsCancel == false)
        {
            RaisePortChanged(e.NewValue, e);
        }
    }

    /// <summary>
    /// Writes the value, notifies portChangedHandler, closes the editor and refreshes the grid, in
    /// that order. The row is read before the refresh, so the ETA check below uses the row object
    /// that was edited.
    /// </summary>
    private void RaisePortChanged(object? value, EventArgs? e)
    {
        var rowItem = (VoyagePortItem)gcGridControl.CurrentItem!;

        SetCurrentCellValue(value);

        portChangedHandler?.Invoke(this, e);

        tvTableView.CloseEditor();

        gcGridControl.RefreshData();

        // The port property event is raised only when the edit changed this row's ETA.
        if (rowItem.WasEtaChanged)
        {
            RaiseOnPortPropertyValueChanged();
        }

        // A null value, as after a deletion, leaves no port to track, so the focused id is
        // cleared.
        if (value == null)
        {
            ViewModel!.FocusedPortSyncId = null;
        }
    }

    private void PortEdit_PortDeleting(object sender, EventArgs e)
    {
        // A row without a port has nothing to delete, so no dialog appears.
        var rowItem = (VoyagePortItem)gcGridControl.CurrentItem!;

        if (rowItem.Port == null)
        {
            return;
        }

        // The editor is closed before the confirmation dialog opens.
        tvTableView.CloseEditor();

        // When the user declines, neither handler runs and the port stays.
        if (DialogService.Ask(GetPortDeletingMessage(rowItem), Window.GetWindow(this)) == false)
        {
            return;
        }

        portDeletingHandler?.Invoke(this, e);

        // Deletion writes null directly and does not raise the PortChanging event, so it cannot be
        // vetoed there.
        RaisePortChanged(null, e);
    }

    #endregion

    #endregion

    #endregion
}
