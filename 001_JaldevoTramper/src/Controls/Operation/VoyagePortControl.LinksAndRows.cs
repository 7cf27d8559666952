/*
 * Backs the voyage port grid's link, unlink, row-editing and drag-drop actions. Most button
 * handlers pass the raised event to a handler field, then refresh the grid and put focus back on a
 * usable column; the handlers hold the real work. Before linking or unlinking, the code builds a
 * warning text from the port rows' values and only continues if the user confirms it. After an
 * unlink, the voyage's port list is rechecked for quantity changes, and subscribers are told that
 * the link state changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.PortCharge;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// VoyagePortControl.xaml 的交互逻辑
    /// </summary>
    public partial class VoyagePortControl
    {
        /// <summary>
        /// Builds the warning shown before the second port row is linked to the first. Messages go
        /// into two groups; each non-empty group adds a newline, its lines joined by newlines, and
        /// a final newline. For example, messages A and B in the first group with an empty second
        /// group give the prefix, then newline, A, newline, B, newline. Returns null when neither
        /// group has a message.
        /// </summary>
        private string GetLinkAskMsg(VoyagePortItem topLinked, VoyagePortItem subLinked)
        {
            var messageList = new List<string>();
            string linkAskMsg = null;

            double? firstQuantity, secondQuantity;
            // Discharge quantities are compared only when the load quantities match, so this check
            // adds at most one quantity message.
            if (subLinked.LoadQuantity != subLinked.StevedoreLoadQuantity)
            {
                messageList.Add("装卸货物数量不相等，请在修改后重试");
            }
            else
            {
                firstQuantity = subLinked.DischargeQuantity;
                secondQuantity = subLinked.StevedoreDischargeQuantity;
                if (firstQuantity != secondQuantity)
                {
                    messageList.Add("装卸货物数量不相等，请在修改后重试");
                }
            }
            // The interval limit check is split by IsWaypoint: non-waypoint rows report here and
            // waypoint rows in the second group, so the message appears once at most.
            if (!subLinked.IsWaypoint && subLinked.IntDistance > 2)
            {
                messageList.Add("区间延迟和风险不能大于2，请在修改后重试");
            }
            var subWeather = subLinked.JdyHour;
            if (subWeather.HasValue)
            {
                messageList.Add("恶劣天气影响不为0，请在修改后重试");
            }
            var subSeaTime = subLinked.Duration;
            if (subSeaTime.HasValue || subLinked.ReserveDuration.HasValue)
            {
                messageList.Add("航行时间或航行内备用时间不为0，请在修改后重试");
            }
            // The port delay and risk check uses the exact opposite condition in the second group,
            // so exactly one of the two places tests it.
            if (!topLinked.IsWaypoint && topLinked.IsPortStay)
            {
                if (subLinked.PortDelay > 2 || subLinked.PortRisk > 2)
                {
                    messageList.Add("港内延迟和风险不能大于2，请在修改后重试");
                }
            }
            var topPortCharge = topLinked.PortCharge;
            var subPortCharge = subLinked.PortCharge;
            // Common expenses are compared only when neither row is NoSailing, neither charge
            // IsPortFee, and both EconomicClassValue strings are non-empty; a blank on either side
            // skips the comparison.
            if (!topLinked.NoSailing)
            {
                if (!subLinked.NoSailing)
                {
                    if (!topPortCharge.IsPortFee)
                    {
                        if (!subPortCharge.IsPortFee)
                        {
                            if (!string.IsNullOrEmpty(topPortCharge.EconomicClassValue))
                            {
                                if (!string.IsNullOrEmpty(subPortCharge.EconomicClassValue))
                                {
                                    if (topPortCharge.EconomicClassValue != subPortCharge.EconomicClassValue)
                                    {
                                        messageList.Add("共同开支不相同，请在修改后重试");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (messageList.Count > 0)
            {
                linkAskMsg = string.Concat(linkAskMsg, Environment.NewLine,
                    string.Join(Environment.NewLine, messageList), Environment.NewLine);
            }
            // The list is reused for the second group, so it must be cleared or the first group's
            // messages would be added twice.
            messageList.Clear();
            if (subLinked.IsWaypoint && subLinked.IntDistance > 2)
            {
                messageList.Add("区间延迟和风险不能大于2，请在修改后重试");
            }
            if (topLinked.IsWaypoint || !topLinked.IsPortStay)
            {
                if (subLinked.PortDelay > 2 || subLinked.PortRisk > 2)
                {
                    messageList.Add("港内延迟和风险不能大于2，请在修改后重试");
                }
            }
            if (subLinked.AdditionalHour.HasValue)
            {
                messageList.Add("附加时间不为空");
            }
            // Rows flagged IgnoreSupply or IgnoreDebunker skip these scans of their bunker items.
            if (!subLinked.IgnoreSupply &&
                subLinked.Bunker.Items.Any(item => item.Supply.SupplyItems.Any(IsSupplyItemFlagged)))
            {
                messageList.Add("存在加油记录");
            }
            if (!subLinked.IgnoreDebunker &&
                subLinked.Bunker.Items.Any(item => item.Debunker.SupplyItems.Any(IsSupplyItemFlaggedAlt)))
            {
                messageList.Add("存在退油记录");
            }
            if (messageList.Count > 0)
            {
                linkAskMsg = string.Concat(linkAskMsg, Environment.NewLine,
                    string.Join(Environment.NewLine, messageList), Environment.NewLine);
            }
            if (linkAskMsg != null)
            {
                return $"链接港口时存在以下问题：{linkAskMsg}";
            }
            return null;
        }

        /// <summary>
        /// Unlinks the current row after an optional skippable confirmation. The grid is refreshed
        /// before the quantity check, and the linked-changed notice is raised last.
        /// </summary>
        private void BtnUnlink_Click(object sender, RoutedEventArgs e)
        {
            var selectedRow = (VoyagePortItem)gcGridControl.CurrentItem;
            var linkAskMsg = GetUnlinkAskMsg(selectedRow);
            if (linkAskMsg != null && !UIHelper.ConfirmSkippable(this, linkAskMsg))
            {
                return;
            }
            portUnlinkClickHandler?.Invoke(this, e);
            tvTableView.CloseEditor();
            gcGridControl.RefreshData();
            ShowCheckQuantityMsg();
            portLinkedChangedHandler?.Invoke(this, e);
        }

        /// <summary>
        /// Only a JdyHour value triggers the unlink warning; without one this returns null and the
        /// unlink goes ahead without a prompt.
        /// </summary>
        private string GetUnlinkAskMsg(VoyagePortItem portItem)
        {
            var messageList = new List<string>();
            string returnMessage = null;
            var weather = portItem.JdyHour;
            if (weather.HasValue)
            {
                messageList.Add("恶劣天气影响不为0，请在修改后重试");
            }
            if (messageList.Count > 0)
            {
                returnMessage = string.Concat(returnMessage, Environment.NewLine,
                    string.Join(Environment.NewLine, messageList), Environment.NewLine);
            }

            if (returnMessage != null)
            {
                return $"解除屏蔽 {returnMessage}";
            }
            return null;
        }

        /// <summary>
        /// The add-link state is recalculated each time, just before the menu opens, so it matches
        /// the row focused at that moment.
        /// </summary>
        private void BtnLinkContextMenu_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as System.Windows.Controls.Button;
            if (button == null)
            {
                return;
            }
            var child = button.Content as PortLinkContextButton;
            if (child != null)
            {
                child.IsAddLinkEnabled = IsAddLinkEnabled();
                child.ShowContextMenu(button);
            }
        }

        /// <summary>
        /// Adding a link needs the focused row and the row right after it to both have a port (by
        /// HasPort), the same RotationType, and the same port by IsSamePort. Two null rotation
        /// types count as equal.
        /// </summary>
        private bool IsAddLinkEnabled()
        {
            var selectedPortStep = (VoyagePortItem)gcGridControl.CurrentItem;
            PortRotationType? selectedType, nextType;

            var nextPortItem = (VoyagePortItem)gcGridControl.GetRow(tvTableView.FocusedRowHandle + 1);
            if (!VoyagePortHelper.HasPort(selectedPortStep) || !VoyagePortHelper.HasPort(nextPortItem))
            {
                return false;
            }

            selectedType = selectedPortStep.RotationType;
            nextType = nextPortItem.RotationType;
            if (selectedType != nextType)
            {
                return false;
            }

            return VoyagePortHelper.IsSamePort(selectedPortStep.Port, nextPortItem.Port);
        }

        /// <summary>
        /// Visibility comes only from IsHidden. Setting Handled makes the grid use this result in
        /// place of its own filter.
        /// </summary>
        private void GcGridControl_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            var portItem = GetPortItem(e.ListSourceRowIndex);
            e.Visible = !portItem.IsHidden;
            e.Handled = true;
        }

        private VoyagePortItem GetPortItem(int listSourceRowIndex)
        {
            return (VoyagePortItem)gcGridControl.GetRowByListIndex(listSourceRowIndex);
        }

        private void ShowCheckQuantityMsg()
        {
            if (VoyagePortHelper.NeedCheckQuantity(this.GetOperationVM().SelectedOperation.Voyage.PortList))
            {
                UIHelper.ShowWarning(this, "作业管段相关数量发生变化 请点击检查数量");
            }
        }

        /// <summary>
        /// When the port type dropdown closes, focus moves on to the port column so the user can
        /// pick a port next.
        /// </summary>
        private void PortType_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            if (gcGridControl.CurrentColumn == gcPortType)
            {
                gcGridControl.CurrentColumn = gcPort;
            }
        }

        /// <summary>
        /// Clicks on editable arrival or departure cells are marked handled, which stops the grid's
        /// own cell editing, and the calendar handlers are raised instead. Read-only cells and
        /// other columns keep the default behaviour.
        /// </summary>
        private void GcGridControl_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            var hitInfo = tvTableView.CalcHitInfo(e.OriginalSource as System.Windows.DependencyObject);
            if (hitInfo.InRowCell && !IsCellReadOnly(hitInfo.Column, hitInfo.RowHandle))
            {
                if (hitInfo.Column == gcArrival)
                {
                    e.Handled = true;
                    RaiseCellEvent(arrivalCalendarClickHandler, e);
                }
                else if (hitInfo.Column == gcDeparture)
                {
                    e.Handled = true;
                    RaiseCellEvent(departureCalendarClickHandler, e);
                }
            }
        }

        /// <summary>
        /// The default delete question is always suppressed. Only start ports get a custom
        /// question; for any other row the question is null.
        /// </summary>
        private void BtnRemove_CustomQuestion(object sender, CustomQuestionEventArgs e)
        {
            var portItem = (VoyagePortItem)gcGridControl.CurrentItem;
            var customQuestion = portItem.IsStartPort ? PortInPortRemoveCustomQuestion(portItem) : null;
            e.CustomQuestion = customQuestion;
            e.IgnoreOriginalQuestion = true;
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(clearClickHandler, e);
        }

        private void BtnAppend_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(appendClickHandler, e);
        }

        private void BtnInsert_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(insertClickHandler, e);
        }

        /// <summary>
        /// The removed row is captured before the handler runs, so the port check looks at that
        /// item and not at whatever row has focus afterwards.
        /// </summary>
        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(removeClickHandler, e, item =>
            {
                if (VoyagePortHelper.HasPort(item))
                {
                    UIHelper.ResetNextPortActions(this);
                }
            });
        }

        private void BtnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            NavigatePortByOffset(tvTableView.FocusedRowHandle - 1);
        }

        private void BtnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            NavigatePortByOffset(tvTableView.FocusedRowHandle + 1);
        }

        /// <summary>
        /// The current item and column are read before the handler runs, because the handler can
        /// change the rows. Afterwards the same column is restored, or the port column if that
        /// column is read-only at the newly focused row. The finally block refreshes the grid and
        /// restores focus even if the handler throws.
        /// </summary>
        private void RaiseGridButtonEventAndKeepFocus(EventHandler handler,
            EventArgs e, Action<VoyagePortItem> postEventAction = null)
        {
            try
            {
                var portItem = (VoyagePortItem)gcGridControl.CurrentItem;
                var currColumn = (GridColumn)gcGridControl.CurrentColumn;
                handler?.Invoke(this, e);
                postEventAction?.Invoke(portItem);
                gcGridControl.CurrentColumn =
                    IsCellReadOnly(currColumn, tvTableView.FocusedRowHandle) ? gcPort : currColumn;
            }
            finally
            {
                gcGridControl.RefreshData();
                gcGridControl.Focus();
            }
        }

        private void BtnGetDistance_Click(object sender, RoutedEventArgs e)
        {
            getDistanceClickHandler?.Invoke(this, e);
        }

        private void BtnToDistance_Click(object sender, RoutedEventArgs e)
        {
            toDistanceClickHandler?.Invoke(this, e);
        }

        /// <summary>
        /// The same rule applies to the dragged row here and to the target row in DragOver.
        /// </summary>
        private void GridDragDropManager_StartDrag(object sender,
            DevExpress.Xpf.Grid.DragDrop.GridStartDragEventArgs e)
        {
            e.AllowStartDrag = CanDragDrop(e.RowHandle, e.Row);
        }

        private void GridDragDropManager_DragOver(object sender,
            DevExpress.Xpf.Grid.DragDrop.GridDragOverEventArgs e)
        {
            e.AllowDrop = CanDragDrop(e.TargetRowHandle, e.TargetRow);
            e.Handled = true;
        }

        /// <summary>
        /// Rejects rows that are not port items, the first and last visible rows, and rows where
        /// IsLinkShow is set. For example, with 5 visible rows, handles 0 and 4 can never be
        /// dragged or used as a drop target.
        /// </summary>
        private bool CanDragDrop(int rowHandle, object row)
        {
            var portItem = row as VoyagePortItem;
            if (portItem == null)
            {
                return false;
            }

            // 起始港和结束港不允许拖动
            if (rowHandle == 0 || rowHandle == (gcGridControl.VisibleRowCount - 1))
            {
                return false;
            }
            return !portItem.IsLinkShow;
        }

        /// <summary>
        /// The dropped row is moved to the target row handle through the same method the move up
        /// and move down buttons use; marking the drop handled keeps the drag-drop manager from
        /// also placing the row itself.
        /// </summary>
        private void GridDragDropManager_Drop(object sender, DevExpress.Xpf.Grid.DragDrop.GridDropEventArgs e)
        {
            NavigatePortByOffset(e.TargetRowHandle);
            e.Handled = true;
        }
    }
}
