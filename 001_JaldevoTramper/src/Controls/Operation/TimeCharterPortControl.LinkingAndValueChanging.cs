/*
 * Covers the port grid's linking and value-editing behaviour: the confirmation text shown before
 * two ports are linked, the unlink button, and guarded edits of weather factor and speed cells.
 * Edit guards can cancel an edit by closing the grid editor and marking the change as cancelled.
 * Synced ports are looked up by the focused sheet's sync id and resolved to their referenced item
 * when linked. Resizing the table view recomputes the row height that the scroll helpers use.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Helpers;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class TimeCharterPortControl : UserControl
    {
        /// <summary>
        /// Only FocusedPortSyncId gets a change callback; InitialSheet is registered without
        /// metadata.
        /// </summary>
        static TimeCharterPortControl()
        {
            FocusedPortSyncIdProperty = DependencyProperty.Register(
                    "FocusedPortSyncId",
                    typeof(string),
                    typeof(TimeCharterPortControl),
                    new PropertyMetadata(FocusedPortSyncIdChanged)
                );
            InitialSheetProperty = DependencyProperty.Register(
                "InitialSheet",
                typeof(ISheetVM),
                typeof(TimeCharterPortControl)
                );
        }
        /// <summary>
        /// Builds the link confirmation in two groups, each wrapped with its own closing entry.
        /// Returns null when no condition matches. Example: on a non-first port where the sub port
        /// is unlocked with PortDays 2 and the top port is locked with IdleDays 1, PortDays lands
        /// in the first group and IdleDays in the second.
        /// </summary>
        private string GetLinkAskMsg
        (
            TimeCharterPortItem topPortItem,
            TimeCharterPortItem subPortItem
        )
        {
            string msg = null;
            var messages = new List<string>();
            // This is a reference comparison against the route's first port, so it selects which
            // set of checks applies.
            bool isFirstPort = topPortItem == ViewModel.TimeCharter.Route.FirstPort;

            // A coordinate mismatch goes into the first group whatever the port position.
            if (subPortItem.Longitude != subPortItem.LinkedLongitude || subPortItem.Latitude != subPortItem.LinkedLatitude)
                messages.Add("285620");

            if (isFirstPort)
            {
                if (subPortItem.PortDays > 0)
                    messages.Add("285613");
                if (subPortItem.IdleDays > 0)
                    messages.Add("285661");
                if (!subPortItem.IsBunkerExcluded && subPortItem.Bunker.Items.Any(item => item.Supply.Items.Any(PredicateCache.IsPortSupplyAvailable)))
                    messages.Add("285639");
                if (!subPortItem.IsRobFixed && subPortItem.Bunker.Items.Any(item => item.Delivery.Items.Any(PredicateCache.IsPortSupplyPending)))
                    messages.Add("285693");
            }
            else
            {
                // The lock state decides the group: unlocked port days go here, locked ones go
                // into the second group.
                if (!subPortItem.IsLocked && subPortItem.PortDays > 0)
                    messages.Add("285613");
                if (!topPortItem.IsLocked && topPortItem.IsIdleIncluded && subPortItem.IdleDays > 0)
                    messages.Add("285661");
            }
            if (messages.Count > 0)
                msg = string.Concat(msg, "286509", string.Join("286534", messages), "282877");
            // Clearing lets the second group start empty, while msg keeps the first group's text.
            messages.Clear();

            if (!isFirstPort)
            {
                if (subPortItem.IsLocked && subPortItem.PortDays > 0)
                    messages.Add("285613");
                if ((topPortItem.IsLocked || !topPortItem.IsIdleIncluded) && subPortItem.IdleDays > 0)
                    messages.Add("285661");
                if (!subPortItem.IsBunkerExcluded && subPortItem.Bunker.Items.Any(item => item.Supply.Items.Any(PredicateCache.IsPortSupplyLoaded)))
                    messages.Add("285639");
                if (!subPortItem.IsRobFixed && subPortItem.Bunker.Items.Any(item => item.Delivery.Items.Any(PredicateCache.IsPortSupplyReady)))
                    messages.Add("285693");
            }
            if (messages.Count > 0)
                msg = string.Concat(msg, "286509", string.Join("286534", messages), "282863");

            return msg == null ? null : string.Format("283486", msg);
        }
        private void BtnUnlink_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseUnlinkClick(e);
        }
        /// <summary>
        /// The unlink handler runs first, then the editor closes and the link state refreshes
        /// before listeners hear of the change.
        /// </summary>
        private void RaiseUnlinkClick(EventArgs e)
        {
            if (portUnlinkClickHandler != null)
                portUnlinkClickHandler(this, e);
            tvTableView.CloseEditor();
            RefreshLinkState();
            if (portLinkedChangedHandler != null)
                portLinkedChangedHandler(this, e);
        }
        private void PeWeatherFactor_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            var source = sender as WeatherFactorEdit;
            if (source == null)
                return;
            // The edit proceeds unless the editor is active, the row is an unscheduled local
            // order, and the user declines. Because of short-circuiting, the prompt appears only
            // when every earlier check passes.
            if ((!source.IsKeyboardFocusWithin && !source.IsPopupOpen) || !(source.DataContext is EditGridCellData cellData) || !(cellData.Row is TimeCharterPortItem subItem) || !subItem.IsLocalOrder || subItem.IsScheduled || MessageBoxEx.Confirm(this, "283580"))
                return;
            CancelChanging(e);
        }
        private void SeSpeed_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            var source = sender as GeneralSpinEdit;
            if (source == null)
                return;
            // Same guard as the weather factor, but an open popup alone does not count as active
            // here.
            if (!source.IsKeyboardFocusWithin || !(source.DataContext is EditGridCellData cellData) || !(cellData.Row is TimeCharterPortItem subItem) || !subItem.IsLocalOrder || subItem.IsScheduled || MessageBoxEx.Confirm(this, "283328"))
                return;
            CancelChanging(e);
        }
        private void CancelChanging(EditValueChangingEventArgs e)
        {
            // The editor is closed before the change is flagged as handled and cancelled.
            tvTableView.CloseEditor();
            e.Handled = true;
            e.IsCancel = true;
        }
        private bool IsRowHandleValid(int rowHandle, ref PortSyncState FSheetInfo)
        {
            // Valid handles lie in [0, VisibleRowCount); negative handles are rejected.
            bool result = rowHandle >= 0 && rowHandle < this.gcGridControl.VisibleRowCount;
            return result;
        }
        private TimeCharterPortItem FindSyncedPort
        (
            ref PortSyncState FSheetInfo
        )
        {
            // Returns null when no item matches the sync id; a linked item is swapped for what
            // SyncManager.Reference returns.
            var item = SyncManager.Find<TimeCharterPortItem>(FSheetInfo.syncId);
            if (item != null && item.IsLinked)
                item = SyncManager.Reference(item);
            return item;
        }
        private void TvTableView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Calculate Row Height
            this.rowHeight = this.tvTableView.ViewportHeight / (this.gcGridControl.VisibleRowCount + 1);
            this.ScrollSelectedItemToTop();
            this.ScrollSelectedItemToBottom();
        }
    }
}
