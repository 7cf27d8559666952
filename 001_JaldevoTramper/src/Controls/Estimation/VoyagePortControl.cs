/*
 * Handles grid and button events for the voyage port list in this part of the control. Most
 * buttons hand off to externally registered handlers through two helpers that commit pending edits
 * and then put focus back on the grid. The link and unlink buttons first build confirmation text
 * from the charges and port types of the rows involved, and the text is shown only when there is
 * something to warn about. Guide-linking items are hidden from the grid by a custom row filter.
 * DrawFocusedSyncPortBorder redirects to the visible linked row before positioning its border.
 */
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Balancing.HireSoa;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortCharge;
using Jaldevo.Tramper.Types.Voyage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using System.Diagnostics.CodeAnalysis;


namespace Jaldevo.Tramper.Controls.Estimation
{
	/// <summary>
	/// VoyagePortControl.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class VoyagePortControl : System.Windows.Controls.UserControl
	{
        /// <summary>
        /// Positions the sync border over the row of the port with the given id. The border is
        /// hidden first, so every early return leaves it hidden. Example: row handle 2 with
        /// rowHeight 20 gives a top margin of (2+1)*20-9 = 51 and a height of 24.
        /// </summary>
        private void DrawFocusedSyncPortBorder(string syncId)
        {
            gSyncPortBorder.Visibility = Visibility.Hidden;

            if (syncId.Empty())
                return;

            var portItem = Items.GetPortItem(syncId);

            // Guide-linking items are filtered out of the grid by GcGridControl_CustomRowFilter,
            // so the border is moved to the item linked with it. The resulting handle is checked
            // by IsValidFocusRowIndex before it is used.
            if (portItem.NotNull() && portItem.GuideLinking())
                portItem = Items.FirstOrDefault(item => item.IsLinkedWith(portItem));

            var focusRowIndex = this.gcGridControl.GetRowHandleByListIndex(Items.IndexOf(portItem));
            if (IsValidFocusRowIndex(focusRowIndex) == false)
                return;

            var top = ((focusRowIndex + 1) * rowHeight) - 9;

            gSyncPortBorder.Margin = new Thickness(0, top, 0, 0);
            gSyncPortBorder.Height = rowHeight + 4;

            this.gSyncPortBorder.Visibility = Visibility.Visible;
        }

        private void PopupBaseEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            // Makes a popup editor take on its edit value as soon as it becomes active.
            if (sender is PopupBaseEdit editActivated)
                editActivated.ForceEditValue();
        }

        private void CbTimeType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Forwards the change only while the combo is shown and has a non-null value. The
            // handler is copied to a local before the null check.
            if (cbTimeType.IsVisible && e.NewValue != null)
            {
                var ea = this.editValueChangedHandler;
                if (ea == null)
                    return;

                ea(this, e);
            }
        }

        private void ComboBox_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            this.IsAnyEditorPopupOpen = false;
        }

        private void BtnLdRateCalculate_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(this.LdRateCalculateClick, e);
        }

        private void BtnPortCharge_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(this.PortChargeClick, e);
        }

        private void BtnLdCargo_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(this.LdCargoClick, e);
        }

        private void BtnRoutingPoint_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(this.PortRoutingPointClick, e);
        }

        private void BtnPortConsumptionOption_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(this.PortConsumptionOptionClick, e);
        }

        private void BtnSpeedConsumptionOption_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(this.SpeedConsumptionOptionClick, e);
        }

        private void BtnCanalPort_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(CanalPortClick, e);
        }

        private void BtnSeaMargin_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(seaMarginClickHandler, e);
        }

        private void BtnIdleMargin_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(idleMarginClickHandler, e);
        }

        private void BtnWorkMargin_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(workMarginClickHandler, e);
        }

        /// <summary>
        /// Captures the focused row and column before the handler runs, because the handler can
        /// change the grid. A pending edit is committed only when there is a handler, so the
        /// handler sees the committed value. Focus goes back to the grid in either case.
        /// </summary>
        private void RaiseEditButtonEventAndKeepFocus(EventHandler handler, EventArgs e)
        {
            var focusedRowHandle = tvTableView.FocusedRowHandle;
            var focusedColumn = gcGridControl.CurrentColumn;
            if (handler != null)
            {
                tvTableView.CommitEditing();
                handler(this, e);
            }

            // ShouldFocusPortColumn decides whether to move to the port column or restore the
            // column that was current.
            gcGridControl.CurrentColumn = ShouldFocusPortColumn(focusedColumn, focusedRowHandle) ? gcPort : focusedColumn;
            gcGridControl.Focus();
        }

        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Fictitious rows show a blank port charge cell whatever value is bound.
            var portItem = e.Row as VoyagePortItem;
            if (portItem != null && e.Column == this.gcPortCharge && portItem.IsFictitious())
                e.DisplayText = null;
        }

        /// <summary>
        /// Order matters here. linkRequestedHandler fires before the confirmation, so it still runs
        /// when the user answers No. The link handler, the focus restore and portChangedHandler2
        /// run only after a Yes or when no question is needed.
        /// </summary>
        private void BtnLink_Click(object sender, RoutedEventArgs e)
        {
            if (ViewHost.VoyageSheet.IsEmpty())
            {
                MessageBox.Show("연결할 수 있는 항차가 존재하지 않습니다.");
                return;
            }

            var linkRequested = linkRequestedHandler;
            if (linkRequested.NotNull())
                linkRequested(this, e);

            var portItem = (VoyagePortItem)gcGridControl.GetRow(tvTableView.FocusedRowHandle);
            // This row handle may be past the last row. IsAddLinkEnabled guards that case for the
            // context menu; here a missing row means no confirmation text is built.
            VoyagePortItem subLinkedPortItem = (VoyagePortItem)gcGridControl.GetRow(tvTableView.FocusedRowHandle + 1);
            // A null or empty question skips the dialog and the link goes ahead directly.
            string askMsg = subLinkedPortItem == null ? null : GetLinkAskMsg(portItem, subLinkedPortItem);

            if (askMsg.NotEmpty())
            {
                if (MessageBox.Show(askMsg, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    return;
            }

            var handler = portLinkClickHandler;
            if (handler.NotNull())
                handler(this, e);

            tvTableView.StayFocusedView();

            gcGridControl.Focus();

            var portChanged = portChangedHandler2;
            if (portChanged.NotNull())
                portChanged(this, e);
        }

        /// <summary>
        /// Builds the link confirmation from the lower row's values in two groups, each with its
        /// own header line. The first group covers differing 15K/20K charge and to-collect totals,
        /// charge amounts, lump sums and a port rotation mismatch. The second group covers cargo
        /// options. Example: only PortChargeLumpSum set gives one header, one warning line and the
        /// closing question. Returns null when nothing was found.
        /// </summary>
        private string GetLinkAskMsg(VoyagePortItem topLinked, VoyagePortItem subLinked)
        {
            string message = null;
            List<string> messages = new List<string>();

            var linked1Charge15K = subLinked.TotalPortCharge15K;
            var linked2Charge15K = subLinked.TotalPortChargeToCollect15K;

            if (linked1Charge15K != linked2Charge15K || subLinked.TotalPortCharge20K != subLinked.TotalPortChargeToCollect20K)
                messages.Add("‘하역항 비용’에만 입력한 비용이 존재합니다.");

            if (subLinked.TotalPortChargeAmount > 0)
                messages.Add("‘입출항항 비용’에 금액이 입력된 경우 해당 금액은 하역항 비용에 합산 삭제됩니다.");

            if (subLinked.PortChargeLumpSum.HasValue)
                messages.Add("‘입출항 비용’에 금액이 입력된 경우 해당 금액은 하역항 비용에 합산 삭제됩니다.");

            if (subLinked.TotalLumpSum15K.HasValue || subLinked.TotalLumpSum20K.HasValue)
                messages.Add("‘입출항항 비용’의 Lump Sum에 금액이 입력된 경우 삭제됩니다.");

            var topPortRotation = topLinked.GetPortRotationType();
            var subPortRotation = subLinked.GetPortRotationType();

            // Rotation types are compared only when both rows are real ports and both have a
            // non-empty converted type.
            if (!topLinked.IsFictitious() && !subLinked.IsFictitious())
            {
                if (!topPortRotation.IsEmpty() && !subPortRotation.IsEmpty())
                {
                    if (!topPortRotation.ConvertToPortRotationType().Empty() && !subPortRotation.ConvertToPortRotationType().Empty())
                    {
                        if (!(topPortRotation.ConvertToPortRotationType() == subPortRotation.ConvertToPortRotationType()))
                            messages.Add("(카고 없는) 항구의 타입을 변경하였습니다.");
                    }
                }
            }

            if (messages.Count > 0)
                message = message + "연결할 항구에는 다음과 같은 값이 존재하여 링크를 실행 할 수 없습니다." + Environment.NewLine + string.Join(Environment.NewLine, messages) + Environment.NewLine;

            // The list is cleared so the second group starts fresh, while message keeps the first
            // group's text.
            messages.Clear();

            if (subLinked.TotalCargoOption15K > 0 || subLinked.TotalCargoOption20K > 0)
                messages.Add("‘입출항항 비용’의 Cargo has B/L, L/S OFF는 선택해제 됩니다.");

            if (subLinked.CargoOptionValue.HasValue)
                messages.Add(string.Empty);

            if (messages.Count > 0)
                message = message + "연결할 항구에는 다음과 같은 값이 존재하여 링크를 실행 할 수 없습니다." + Environment.NewLine + string.Join(Environment.NewLine, messages) + Environment.NewLine;

            if (message == null)
                return null;

            return message + "링크를 실행하시겠습니까?";
        }

        /// <summary>
        /// Unlinks the focused row. The flow matches BtnLink_Click, with the dialog shown only when
        /// GetUnlinkAskMsg returns text.
        /// </summary>
        private void BtnUnlink_Click(object sender, RoutedEventArgs e)
        {
            var selectedPortItem = (VoyagePortItem)gcGridControl.GetFocusedRow();
            var askMsg = GetUnlinkAskMsg(selectedPortItem);
            if (askMsg.NotEmpty())
            {
                if (MessageBox.Show(askMsg, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    return;
            }

            var handler = portUnlinkClickHandler;
            if (handler.NotNull())
                handler(this, e);

            tvTableView.StayFocusedView();

            gcGridControl.Focus();

            var portChanged = portChangedHandler2;
            if (portChanged.NotNull())
                portChanged(this, e);
        }

        /// <summary>
        /// The only thing that triggers a warning is a lump sum set on the row; without it the
        /// method returns null.
        /// </summary>
        private string GetUnlinkAskMsg(VoyagePortItem portItem)
        {
            string message = null;
            List<string> messages = new List<string>();
            var lumpSum = portItem.PortChargeLumpSum;

            if (lumpSum.HasValue)
                messages.Add("‘입출항 비용’의 Lump Sum에 금액이 입력된 경우 삭제됩니다.");

            if (messages.Count > 0)
                message = message + "입출항항 비용에서 다음과 같은 값이 존재하여 링크 해제를 실행 할 수 없습니다." + Environment.NewLine + string.Join(Environment.NewLine, messages) + Environment.NewLine;

            if (message == null)
                return null;

            return message + "링크 해제를 실행하시겠습니까?";
        }

        /// <summary>
        /// The button's tooltip holds the link context menu. Its add-link state is recomputed each
        /// time the menu opens, because the focused row may have moved since the last time.
        /// </summary>
        private void BtnLinkContextMenu_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button btn)
            {
                if (btn.ToolTip is PortLinkContextButton tooltip)
                {
                    tooltip.IsAddLinkEnabled = IsAddLinkEnabled();
                    tooltip.ShowContextMenu(btn);
                }
            }
        }

        /// <summary>
        /// Adding a link needs both the focused row and the row below it. Neither row may be
        /// fictitious or a canal port, and their valid rotation types must match unless both are
        /// null. Example: one type set and the other null disables the link, while two nulls allow
        /// it.
        /// </summary>
        private bool IsAddLinkEnabled()
        {
            bool enabled = true;

            var topLinked = (VoyagePortItem)gcGridControl.GetFocusedRow();
            var subLinked = (VoyagePortItem)gcGridControl.GetRow(tvTableView.FocusedRowHandle + 1);

            if (topLinked == null || subLinked == null)
                return false;

            if (topLinked.IsFictitious() || topLinked.IsCanalPort || subLinked.IsFictitious() || subLinked.IsCanalPort)
                enabled = false;

            if (enabled == true)
            {
                PortRotationType? firstPortRotationType = topLinked.GetValidPortRotationType();
                PortRotationType? secondPortRotationType = subLinked.GetValidPortRotationType();

                if (!(firstPortRotationType == null && secondPortRotationType == null) && (firstPortRotationType != secondPortRotationType))
                    enabled = false;
            }

            return enabled;
        }

        /// <summary>
        /// Handled=true makes this result replace the grid's own filtering for each row, hiding
        /// every guide-linking item.
        /// </summary>
        private void GcGridControl_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            var portItem = GetPortItem(e.ListSourceRowIndex);
            e.Visible = portItem.GuideLinking() == false;
            e.Handled = true;
        }

        private VoyagePortItem GetPortItem(int listSourceRowIndex)
        {
            return (VoyagePortItem)gcGridControl.GetRowByListIndex(listSourceRowIndex);
        }

        /// <summary>
        /// After a port type is chosen, the cursor moves on from the port type column to the port
        /// column.
        /// </summary>
        private void PortType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (gcGridControl.CurrentColumn == gcPortType)
                gcGridControl.CurrentColumn = gcPort;
        }

        /// <summary>
        /// The question is always required. Its text comes from GetLinkedPortString only when there
        /// is a focused row.
        /// </summary>
        private void BtnRemove_CustomQuestion(object sender, CustomQuestionEventArgs e)
        {
            var portItem = (VoyagePortItem)gcGridControl.GetFocusedRow();
            e.QuestMessage = portItem.NotNull() ? GetLinkedPortString(portItem) : null;
            e.IsQuestionRequired = true;
        }

        /// <summary>
        /// Row-level buttons go through RaiseGridButtonEventAndKeepFocus. None of them passes a
        /// value as the third argument.
        /// </summary>
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(this.clearClickHandler, e, null);
        }

        private void BtnAppend_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(this.appendClickHandler, e, null);
        }

        private void BtnInsert_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(this.insertClickHandler, e, null);
        }

        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(this.removeClickHandler, e, null);
        }

        /// <summary>
        /// Moves the focused port one row handle up; BtnMoveDown_Click below moves it one row
        /// handle down.
        /// </summary>
        private void BtnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            MoveFocusedPortTo(this.tvTableView.FocusedRowHandle - 1);
        }

        private void BtnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            MoveFocusedPortTo(this.tvTableView.FocusedRowHandle + 1);
        }
    }
}
