/*
 * Handles the port section of the voyage charter contract window: the port grid gPortSection with
 * its view tvPortSection, link and unlink actions, moving port rows up and down, a flashing border
 * over the port cell of a synced row, and template windows opened from grid cell buttons. Handlers
 * change this.Contract and then refresh the grid so it shows the updated port items.
 * portTableRowHeight is set when the view resizes and is read by the border drawing to place its
 * highlight. PortItems reads the same collection the grid displays.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Extensions;
using Jaldevo.App.Windows;
using Jaldevo.Components;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Ets;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Dialogs.Other;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Model.Binding.Contract;
using Jaldevo.Tramper.Report.Contract;
using Jaldevo.Tramper.Resource;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CommonData;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Windows.Contract.ContractGenerateData;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Jaldevo.Tramper.Windows.Contract
{
    public partial class VoyageCharterContractWindow : BaseWindow, IContractWindow, IPortalListItemWindow, ICurrencyRateGetter
    {
        /// <summary>
        /// Prefix of the prompt built by GetLinkAskMsg. Its trailing dash precedes only the first
        /// missing-field label, because later labels are joined with plain newlines.
        /// </summary>
        private const string linkAskHeader = "연동 공란 여부를 확인해주세요.\n\n-";
        /// <summary>
        /// Returns null when every checked link field of the port item is filled. Otherwise it
        /// returns the header followed by one label per blank field, each label ending in a
        /// newline. The payment-condition label is added once if either ConditionOfPaymentType or
        /// BerthTermType is null.
        /// </summary>
        private string GetLinkAskMsg(ContractPortItem subLinked)
        {
            var msgs = new List<string>();

            double? temp = subLinked.BerthTermDays;
            string msg = null;

            if (temp == null) { msgs.Add("항비 조건(TERMS)"); }
            if (subLinked.ConditionOfPaymentType == null || subLinked.BerthTermType == null) { msgs.Add("항비 지급 조건(COND OF PAYMENT)"); }
            if (subLinked.ConditionOfPaymentPlace == null) { msgs.Add("항비 지급 장소(P OF PAYMENT)"); }
            if (subLinked.BerthTermLocation == null) { msgs.Add("항비 기준 장소(PER)"); }

            // msg starts as null, and concatenating null with a string gives just the string, so
            // msg stays null only when no field was missing.
            if (msgs.Count > 0) { msg += string.Join(Environment.NewLine, msgs) + Environment.NewLine; }


            if (msg != null)
            {
                return linkAskHeader + msg;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The contract drops the link itself. The layout update and data refresh make the grid
        /// redraw rows whose link state changed.
        /// </summary>
        private void BtnUnlink_Click(object sender, RoutedEventArgs e)
        {
            this.Contract.UnlickLink();
            tvPortSection.UpdateLayout();
            gPortSection.RefreshData();
        }

        /// <summary>
        /// Acts only when the clicked button's DataContext is a PortLinkContextButton; any other
        /// sender is ignored.
        /// </summary>
        private void BtnLinkContextMenu_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button btn)
            {
                if (btn.DataContext is PortLinkContextButton menuButton)
                {
                    menuButton.LinkContextMenu(this);
                }
            }
        }

        /// <summary>
        /// Checks the rows directly above and below the focused row by handle. For example, focused
        /// handle 3 looks at handles 2 and 4.
        /// </summary>
        private bool IsAddLinkEnabled()
        {
            var subPortItem = gPortSection.GetFocusedRow<ContractPortItem>(); //선택 항목
            var subPortItemUpper = gPortSection.GetValue<ContractPortItem>(tvPortSection.FocusedRowHandle - 1);
            var subPortItemLower = gPortSection.GetValue<ContractPortItem>(tvPortSection.FocusedRowHandle + 1);

            if (subPortItemUpper?.RotationMode == null && subPortItemLower?.RotationMode == null)
                // 바로 옆 항목들 둘다 RotationMode 없으면 무조건 연동 가능.
                return true;

            // The upper neighbour takes priority. If it exists but is not valid, the method falls
            // through to true without checking the lower neighbour. The lower neighbour is
            // consulted only when there is no upper row.
            if (subPortItemUpper != null)
            {
                if (subPortItemUpper.IsValid())
                {
                    return this.IsValidLinkForNextPort(subPortItemUpper, subPortItem);
                }
            }
            else
            {
                if (subPortItemLower != null)
                {
                    if (subPortItemLower.IsValid())
                    {
                        return this.IsValidLinkForPrevPort(subPortItem, subPortItemLower);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Assumes the grid's ItemsSource is an ObservableCollection of ContractPortItem; any other
        /// source makes this cast throw InvalidCastException.
        /// </summary>
        private ObservableCollection<ContractPortItem> PortItems => (ObservableCollection<ContractPortItem>)gPortSection.ItemsSource;

        /// <summary>
        /// 항목 위로 올리기
        /// </summary>
        private void BtnMoveUpPortItem_Click(object sender, RoutedEventArgs e)
        {
            RaisePortFocusedRowMove(tvPortSection.FocusedRowHandle - 1);
        }

        /// <summary>
        /// 항목 아래로 내리기
        /// </summary>
        private void BtnMoveDownPortItem_Click(object sender, RoutedEventArgs e)
        {
            RaisePortFocusedRowMove(tvPortSection.FocusedRowHandle + 1);
        }

        /// <summary>        
        /// Port 항목 순서 Move         
        /// </summary>
        /// <param name="newRowHandle">이동 항목 index</param>
        private void RaisePortFocusedRowMove(int newRowHandle)
        {
            // Row handles are converted to visible indexes, and the contract move receives those
            // indexes, not the handles.
            var currIndex = gPortSection.GetRowVisibleIndexByHandle(tvPortSection.FocusedRowHandle);

            var position = gPortSection.GetRowVisibleIndexByHandle(newRowHandle);

            // When the focused row and the target resolve to the same visible index, nothing is
            // moved and the grid is not refreshed.
            if (currIndex == position)
                return;

            bool result = false;
            // result is set only after the move returns. If the move throws, the finally block
            // still refreshes the grid but leaves the focus where it was.
            try
            {
                this.Contract.MoveItemByRowHandle(currIndex, position);
                result = true;
            }
            finally
            {
                gPortSection.RefreshData();

                // Focus follows the moved item only when the move succeeded and the target handle
                // exists in the grid.
                if (gPortSection.IsValidRowHandle(newRowHandle) && result)
                {
                    tvPortSection.FocusedRowHandle = newRowHandle;
                }

                gPortSection.EndSortInMemoryIfNecessary(true);
            }
        }

        /// <summary>
        /// Port 테이블 행 높이 구하기
        /// </summary>
        private void TvPortSection_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Divides the view height by one more than the visible row count. For example, 300
            // pixels with 5 visible rows gives 50. The border drawing offsets row r by (r + 1)
            // heights to match this extra slot.
            portTableRowHeight = tvPortSection.ActualHeight / (gPortSection.VisibleRowCount + 1);
        }

        /// <summary>
        /// Port 테이블 흐릿한색으로 포커스 표시
        /// </summary>
        /// <param name="syncId"></param>
        private void DrawPortTableFocusedSyncPortBorder(string syncId)
        {
            // Hidden first, so a blank syncId, an unknown syncId or an off-screen row leaves no
            // border showing.
            bdPortTableSyncPort.Visibility = Visibility.Hidden;

            if (!string.IsNullOrWhiteSpace(syncId))
            {
                var portItem = PortItems.FirstOrDefault(item => item.SyncId == syncId);

                if (portItem != null && portItem.IsClamp)
                {
                    portItem = PortItems.FirstOrDefault(eachPortItem => eachPortItem.SyncId == syncId);
                }

                // If no item has the syncId, IndexOf returns -1. The range check below then
                // decides whether anything is drawn.
                int row = gPortSection.GetRowHandleByListIndex(PortItems.IndexOf(portItem));

                double width;
                double yPosition;

                // Draws only for handles from 0 up to VisibleRowCount - 1, so negative handles and
                // rows beyond the visible count are skipped.
                if (0 <= row && row < gPortSection.VisibleRowCount)
                {
                    {
                        var sb = new Storyboard();

                        // Opacity rises from 0 to 1 over 250 ms and AutoReverse runs it back to 0,
                        // giving one 500 ms flash.
                        var da = new DoubleAnimation
                        {
                            From = 0,
                            To = 1,
                            Duration = new Duration(TimeSpan.FromMilliseconds(250)),
                            AutoReverse = true
                        };

                        Storyboard.SetTarget(da, bdPortTableSyncPort);
                        Storyboard.SetTargetProperty(da, new PropertyPath(System.Windows.Controls.Border.OpacityProperty));
                        sb.Children.Add(da);

                        sb.Begin();
                    }

                    bdPortTableSyncPort.Visibility = Visibility.Visible;

                    // Example: row 2 with a row height of 30 puts the border's top at 90.
                    yPosition = (row + 1) * portTableRowHeight;

                    // The left edge sits just past the index and type columns, pulled back 5
                    // pixels. The 2-pixel growth in width and height lets the border overlap the
                    // port cell's edges.
                    width = gcPortIndex.ActualWidth + gcPortType.ActualWidth - 5;
                    Canvas.SetLeft(bdPortTableSyncPort, width);
                    Canvas.SetTop(bdPortTableSyncPort, yPosition);

                    bdPortTableSyncPort.Width = gcPort.ActualWidth + 2;
                    bdPortTableSyncPort.Height = portTableRowHeight + 2;
                }
            }
        }

        #region GridCell ContextMenu

        /// <summary>
        /// Laytime Template
        /// </summary>
        private void BtnLaytimeTemplate_Click(object sender, RoutedEventArgs e)
        {
            // The window is created before the sender check, but a template is applied only when
            // the sender chain resolves to a port row.
            var templateWindow = new ContractLaytimeTemplateWindow
            {
                ParentWindow = this
            };

            // Matches only a Button whose DataContext is a ButtonInfo, whose DataContext is the
            // edited cell, whose row is a ContractPortItem. Any break in that chain skips the
            // template.
            if (sender is Button btn &&
                btn.DataContext is ButtonInfo btnInfo &&
                btnInfo.DataContext is EditGridCellData cellData &&
                cellData.Row is ContractPortItem portItem)
            {
                templateWindow.UseLaytimeTemplate(portItem);
            }
        }

        /// <summary>
        /// PortItem Default UnitType 구하기
        /// </summary>
        /// <param name="portItem"></param>
        /// <returns></returns>
        private UnitType? GetDefaultUnitType(ContractPortItem portItem)
        {
            // If VoyageCharterLifting is null, both lookups yield null and the method returns
            // null.
            var lifting = this.Contract.ContractCargo.VoyageCharterLifting;
            var cargoItem = lifting?.FirstOrDefault(item => item.Id == portItem.ContractCargoItemId);

            VoyageCharterQuantityUnitType? unitType = cargoItem?.UnitType;

            // Falls back to the first lifting entry that has a unit type when the port's own cargo
            // item is missing or has none.
            if (unitType == null)
            {
                unitType = lifting?.FirstOrDefault(item => item.UnitType != null)?.UnitType;
            }

            UnitType? defaultUnitType = null;

            if (unitType != null)
            {
                // Only MT maps to MetricTons and KL to Kiloliter; every other unit leaves
                // defaultUnitType null.
                switch ((VoyageCharterQuantityUnitType)unitType)
                {
                    case VoyageCharterQuantityUnitType.MT: defaultUnitType = UnitType.MetricTons; break;
                    case VoyageCharterQuantityUnitType.KL: defaultUnitType = UnitType.Kiloliter; break;
                    default:
                        unitType = lifting.FirstOrDefault(item => item.UnitType != null)?.UnitType;
                        break;
                }
            }
            // A null result means no lifting entry has a unit type, or the unit has no UnitType
            // (only MT and KL map).
            return defaultUnitType;
        }

        /// <summary>
        /// DemurrageTemplate
        /// </summary>
        private void BtnDetentionTemplate_Click(object sender, RoutedEventArgs e)
        {
            // Same sender chain as the laytime button, but applies the detention template to the
            // port row.
            var templateWindow = new ContractLaytimeTemplateWindow
            {
                ParentWindow = this
            };

            if (sender is Button btn && btn.DataContext is ButtonInfo btnInfo
                && btnInfo.DataContext is EditGridCellData cellData
                && cellData.Row is ContractPortItem portItem)
            {
                templateWindow.UseDetentionTemplate(portItem);
            }
        }

        /// <summary>
        /// BrokerageResultTemplate
        /// </summary>
        private void BtnFreightTaxTemplate_Click(object sender, RoutedEventArgs e)
        {
            var templateWindow = new ContractLaytimeTemplateWindow
            {
                ParentWindow = this
            };

            // Same sender chain as the other template buttons, but calls
            // UseBrokerageResultTemplate on the port row.
            if (sender is Button btn && btn.DataContext is ButtonInfo btnInfo
                && btnInfo.DataContext is EditGridCellData cellData
                && cellData.Row is ContractPortItem portItem)
            {
                templateWindow.UseBrokerageResultTemplate(portItem);
            }
        }
        #endregion
    }
}
