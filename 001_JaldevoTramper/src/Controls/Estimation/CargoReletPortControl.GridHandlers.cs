/*
 * Event handlers for the port grid, a DevExpress GridControl with a TableView. IsFocusableCell
 * decides, for one column and row, whether the cell can take focus. It bases this on the port
 * item's kind (IsPort, IsPortType, IsPointType, IsLoadPort), whether the row is the first, and
 * whether a sync port exists. IsEditableCell then turns that result into an edit state, and
 * ChangeColumnStatus applies it to the visible columns whenever the current row or column changes.
 * Edit-button clicks all go through RaiseEditButtonEventAndKeepFocus, which closes the editor,
 * runs a handler, restores a focusable column and refreshes the grid. Port-editor focus events
 * publish the current row's sync id to the view model, and DrawFocusedSyncPortBorder places a
 * border over the matching row.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.ViewModel.Estimation;
using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletPortControl
    {
        // 가로축 밴드 높이만큼 동기화포트 테두리 세로 위치를 조정
        private void DrawFocusedSyncPortBorder(string syncId)
        {
            // The border is hidden first, so each early exit (empty id or rejected row handle)
            // leaves it collapsed; only the full path makes it visible again.
            this.gSyncPortBorder.Visibility = Visibility.Collapsed;

            // The loop never repeats, because every path returns or breaks; it works as a
            // single-exit block.
            while (true)
            {
                if (string.IsNullOrEmpty(syncId))
                    return;

                // 현재 동기화포트
                var portItem = PortItems.FirstOrDefault(x => x.SyncId == syncId);
                // A linked match is swapped for the first unlinked item with the same SyncId, so
                // the border marks that unlinked item's row.
                if (portItem != null && portItem.IsLinked)
                    portItem = PortItems.FirstOrDefault(x => !x.IsLinked && x.SyncId == portItem.SyncId);

                // 동기화포트의 행 순번
                var portRowHandle = this.gcGridControl.GetRowHandleByListIndex(PortItems.IndexOf(portItem));
                // IsValidSyncPortRowHandle checks the handle obtained from the item's list
                // position before any layout is applied.
                if (!this.IsValidSyncPortRowHandle(portRowHandle))
                    break;

                // 동기화포트 테두리 위치
                double syncPortTop = (portRowHandle + 2) * rowHeight;
                this.gSyncPortBorder.Margin = new Thickness(2, syncPortTop, 2, 2);

                // 동기화포트 테두리 Height 조정
                this.gSyncPortBorder.Height = rowHeight + 4;

                this.gSyncPortBorder.Visibility = Visibility.Visible;

                break;
            }
        }

        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Shortcut keys are processed first and Delete or Backspace next. The key is forwarded
            // to RaiseKeyDown with focusChangedHandler only if neither of them marked it Handled.
            this.ProcessShortcutKey(sender, e);

            if (e.Key == Key.Delete || e.Key == Key.Back)
                this.ProcessDeleteKey(sender, e);

            if (!e.Handled)
                this.tvTableView.RaiseKeyDown(e, this, this.focusChangedHandler);
        }

        // 마스터상세표의 무슨 편집기의 드롭다운창이 닫길 때, 선택된 열을 항구로 조정
        private void RotationType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Closing the rotation-type popup moves the current column to the port column, so
            // input continues there.
            if (this.gcGridControl.CurrentColumn == this.gcRotationType)
                this.gcGridControl.CurrentColumn = gcPort;
        }

        /// <summary>
        /// 마스터상세표의 편집기가 활성화 될 때, 편집기의 문서 높이를 기본문서높이로 설정한다.
        /// </summary>
        private void PopupBaseEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            var lookUpPopup = sender as PopupBaseEdit;
            // Senders that are not PopupBaseEdit are ignored.
            if (lookUpPopup == null)
                return;

            lookUpPopup.AdjustPopupHeightToDefaultDocumentHeight();
        }

        // 단말간거리 찾기 버튼이 클릭되었을때 처리루틴을 호출한다.
        private void BtnGetDistance_Click(object sender, RoutedEventArgs e)
        {
            // With no subscriber, the click does nothing.
            if (GetDistance == null)
                return;

            GetDistance(this, e);
        }

        // 다음 단말까지 거리 찾기 버튼이 클릭되었을때 처리루틴을 호출한다.
        private void BtnToDistance_Click(object sender, RoutedEventArgs e)
        {
            if (GetToDistance == null)
                return;

            GetToDistance(this, e);
        }

        // 시간입력방식을 선택하는 콤보상자의 항목선택이 끝났을때 입력방식 초기화
        private void ComboBox_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            this.ResetTimeInputMode(false);
        }

        // 초일 내 비율만 선택하는 콤보상자의 항목선택이 변경됐을 때, 선착 또는 출항 갱신
        private void CbTimeType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only changes made while the combo holds keyboard focus and that carry a non-null
            // value are forwarded. Changes arriving while focus is elsewhere are not raised.
            if (this.cbTimeType.IsKeyboardFocusWithin && e.NewValue != null)
                EditValueChanged?.Invoke(this, e);
        }

        // 현재 열이 바뀔 때, 열들의 편집상태를 갱신한다.
        private void GcGridControl_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            this.ChangeColumnStatus();
        }

        // 현재 행이 바뀔 때, 열들의 편집상태를 갱신한다.
        private void GcGridControl_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.ChangeColumnStatus();
        }

        // 현재 행에 맞게 각 열의 편집상태를 갱신한다.
        private void ChangeColumnStatus()
        {
            if (this.ViewModel == null)
                return;

            var rowHandle = this.tvTableView.FocusedRowHandle;
            // The edit state of each visible column is recomputed against the focused row through
            // UpdateColumnEditState.
            this.tvTableView.VisibleColumns.ForEach(column => this.UpdateColumnEditState(column, rowHandle));
        }

        /// <summary>
        /// 실제로 Focusable하게 된 셀인지 확인한다.
        /// </summary>
        /// <param name="column">열</param>
        /// <param name="rowHandle">행</param>
        /// <returns></returns>
        private bool IsFocusableCell(GridColumn column, int rowHandle)
        {
            // The row handle is converted to a list index, because PortItems is addressed by list
            // position and the rules below read that item.
            var portIndex = gcGridControl.GetListIndexByRowHandle(rowHandle);
            // When PortItems has no port at that index, every column is reported focusable.
            if (!this.PortItems.HasPortAt(portIndex))
                return true;

            var portItem = this.PortItems[portIndex];
            // syncPortItem is null when the port has no sync port, and the distance, speed,
            // weather and arrival rules below depend on that.
            var syncPortItem = this.PortItems.SyncPortItem(portIndex);
            var isFirstPort = portIndex == 0;

            // 순번열 : 무조건 focusable 안함
            if (column == this.gcRowNumber)
                return false;

            // 항차옵션 : 첫 항구는 편집할 수 없다.
            if (column == this.gcRotationType)
            {
                // The rotation option is never focusable on ports or port types. Other items allow
                // it except on the first row, so a point item at index 0 gives false.
                if (portItem.IsPort ||
                    portItem.IsPortType)
                    return false;
                return !isFirstPort;
            }

            if (column == this.gcPort)
                return !portItem.IsPort;

            // option이나 단말만 focusable하다.
            if (column == this.gcPortConsumptionOption ||
                column == this.gcRoutingPoint)
                return portItem.IsPointType;

            // 거리 : 동기화포트가 있는 단말만 focusable
            if (column == this.gcDistance)
            {
                // Distance is focusable only on point items that have a sync port.
                if (portItem.IsPointType)
                    return syncPortItem != null;
                return false;
            }

            // ECA거리 : 동기화포트가 있는 단말 중 eca area가 아닌 경우만 focusable
            if (column == this.gcEcaDistance)
            {
                // ECA distance also requires a sync port, and it is locked when the point itself
                // is in an ECA area.
                if (portItem.IsPointType &&
                    syncPortItem != null)
                    return !portItem.EcaArea;
                return false;
            }

            // 기후&속도 : 동기화포트가 있는 단말만 focusable
            if (column == this.gcWeatherFactor ||
                column == this.gcSpeed)
            {
                if (portItem.IsPointType)
                    return syncPortItem != null;
                return false;
            }

            // 항해일수 : 항구만 focusable
            if (column == this.gcSea)
                return portItem.IsPort;

            // 항적 하증률 임의설정
            if (column == this.gcHeadLdRate)
            {
                // Manual head LdRate entry is allowed only on a load point with a non-empty
                // HeadCpItem whose LdRate is not numeric. A numeric LdRate locks the cell.
                if (portItem.IsPointType &&
                    portItem.IsLoadPort &&
                    !portItem.HeadCpItem.IsNullOrEmpty())
                    return !portItem.HeadCpItem.LdRate.IsNumeric();
                return false;
            }

            // 항적 일수
            if (column == this.gcHeadDem || 
                column == this.gcHeadDes)
            {
                // Head Dem/Des opens only when the view model reports that the head laytime cannot
                // be computed.
                if (portItem.IsPointType &&
                    portItem.IsLoadPort &&
                    !portItem.HeadCpItem.IsNullOrEmpty())
                    return !this.VMasterVM.IsComputableLaytime(portItem, CharterPartyType.Head);
                return false;
            }

            // 연속직항사선 임의설정
            if (column == this.gcSubLdRate)
            {
                if (portItem.IsPointType &&
                    portItem.IsLoadPort &&
                    !portItem.SubCpItem.IsNullOrEmpty())
                    return !portItem.SubCpItem.LdRate.IsNumeric();
                return false;
            }

            // 연속직항사선 미주기간
            if (column == this.gcSubDem || 
                column == this.gcSubDes)
            {
                if (portItem.IsPointType &&
                    portItem.IsLoadPort &&
                    !portItem.SubCpItem.IsNullOrEmpty())
                    return !this.VMasterVM.IsComputableLaytime(portItem, CharterPartyType.Sub);
                return false;
            }

            // 정박일수 : 첫 항구는 focusable 하지 않음
            if (column == this.gcSubPortIdle)
            {
                // Idle days are never focusable on the first row. On later rows, point items are
                // always focusable and other items only when IsPort.
                if (!isFirstPort)
                {
                    if (!portItem.IsPointType)
                        return portItem.IsPort;
                    return true;
                }
                return false;
            }

            // 하역일수
            if (column == this.gcSubPortWork)
            {
                // Work days are always focusable on load points, and on everything else only when
                // IsPort.
                if (!portItem.IsPointType || !portItem.IsLoadPort)
                    return portItem.IsPort;
                return true;
            }

            // 도착시간 : 동기화포트가 있거나 첫 항구이면 focus 불가능
            if (column == this.gcArrival)
            {
                // Arrival is blocked on the first row and wherever a sync port exists. Otherwise
                // only point items accept it.
                if (syncPortItem != null ||
                    isFirstPort)
                    return false;
                return portItem.IsPointType;
            }

            // 출항시간 : 첫 항구만 focusable
            if (column == this.gcDeparture)
            {
                // Departure is focusable only on the first row, and only if that row is a point
                // item.
                if (isFirstPort)
                    return portItem.IsPointType;
                return false;
            }

            // Any column not matched above is focusable.
            return true;
        }

        /// <summary>
        /// Focusable한 셀 중 EditableCell인지를 확인한다.
        /// </summary>
        /// <param name="column"></param>
        /// <param name="isFocusable"></param>
        /// <returns></returns>
        private bool IsEditableCell(GridColumn column, bool isFocusable)
        {
            // 옵션, 단말은 무조건 readonly이다.
            // 도착시간, 출항시간은 항상 편집할 수 있다.
            if (column == this.gcPortConsumptionOption ||
                column == this.gcRoutingPoint)
                return false;
            // Option and routing point are read-only whatever their focus state. Arrival and
            // departure are editable even where IsFocusableCell returned false, so their
            // editability does not follow the focus rule.
            if (column == this.gcArrival ||
                column == this.gcDeparture)
                return true;

            return isFocusable;
        }

        /// <summary>
        /// 몸체표 각 단원의 배경색, 글자색을 설정한다.
        /// </summary>
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (this.PortItems == null)
                return;

            var portItem = this.gcGridControl.GetRow(e.RowHandle) as CargoReletPortItem;
            // Rows that are not CargoReletPortItem keep the default appearance.
            if (portItem == null)
                return;

            // The color setters receive the list index, not the row handle.
            var portIndex = this.gcGridControl.GetListIndexByRowHandle(e.RowHandle);

            // 배경색을 설정한다.
            if (e.Property == TextBlock.BackgroundProperty)
                this.SetBackColor(portIndex, portItem, e);
            // 글자색을 설정한다.
            else if (e.Property == TextBlock.ForegroundProperty)
                this.SetForeColor(portIndex, portItem, e);

            // Every property request on a data row is marked handled, including properties neither
            // setter deals with.
            e.Handled = true;
        }

        // BtnRoutingPoint
        private void BtnRoutingPoint_Click(object sender, RoutedEventArgs e)
        {
            // The routing point, option, margin and rate buttons all share the
            // close–invoke–refocus–refresh sequence below.
            this.RaiseEditButtonEventAndKeepFocus(this.ShowRoutingPointDialog, e);
        }

        // BtnPortConsumptionOption
        private void BtnPortConsumptionOption_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.ShowPortConsumptionOptionDialog, e);
        }

        // BtnSeaMargin
        private void BtnSeaMargin_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.arrivalChangedHandler, e);
        }

        // BtnIdleMargin
        private void BtnIdleMargin_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.ShowIdleMarginDialog, e);
        }

        // BtnWorkMargin
        private void BtnWorkMargin_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.ShowWorkMarginDialog, e);
        }

        // BtnLdRate
        private void BtnLdRate_Click(object sender, RoutedEventArgs e)
        {
            // 항적수 입력인 경우
            if (this.gcGridControl.CurrentColumn == this.gcHeadLdRate)
            {
                // The LdRate button picks its handler by current column. On any other column the
                // click does nothing.
                this.RaiseEditButtonEventAndKeepFocus(this.headCpLdRateClickHandler, e);
            }
            // 연속직항 사선수 입력인 경우
            else if (this.gcGridControl.CurrentColumn == this.gcSubLdRate)
            {
                this.RaiseEditButtonEventAndKeepFocus(this.ShowSubFreightRateDialog, e);
            }
        }

        // 편집버튼클릭이벤트를 보내고 포커속성을 보장한다.
        private void RaiseEditButtonEventAndKeepFocus(EventHandler handler, EventArgs e)
        {
            // The row and column are captured before CloseEditor and the handler run, so focus can
            // be restored to the same place afterward.
            var focusedRowHandle = this.tvTableView.FocusedRowHandle;
            var column = (GridColumn)this.gcGridControl.CurrentColumn;
            // The editor is closed before the handler runs, so the handler sees any committed
            // value and not an open editor.
            this.tvTableView.CloseEditor();
            if (handler != null)
                handler(this, e);

            // 포커 다시 몸체표로 가짐
            this.gcGridControl.CurrentColumn = this.IsFocusableCell(column, focusedRowHandle)
                ? column
                : this.gcPort;

            // 몸체표 갱신
            this.gcGridControl.RefreshData();
        }

        /// <summary>
        /// 몸체표열의 글줄값을 표시형식에 맞게 변환하여 화면에 표시한다.
        /// </summary>
        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var cargoReletPortItem = e.Row as CargoReletPortItem;
            if (cargoReletPortItem == null)
                return;

            // 항차수 & 비율수
            if (e.Column == gcHeadLdRate ||
                e.Column == gcHeadDem ||
                e.Column == gcHeadDes)
            {
                // Head columns show blank text when HeadCpItem is empty. The method returns in
                // either case, so the Sub check is skipped for them.
                if (cargoReletPortItem.HeadCpItem.IsNullOrEmpty())
                    e.DisplayText = null;
                return;
            }

            // 사선수 & 비율수
            if ((e.Column == gcSubLdRate ||
                e.Column == gcSubDem ||
                e.Column == gcSubDes) &&
                cargoReletPortItem.SubCpItem.IsNullOrEmpty())
            {
                // Sub columns are blanked when SubCpItem is empty. Other columns keep their text.
                e.DisplayText = null;
                return;
            }
        }

        // 항구Edit Focus 취득
        private void PortEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            this.ChangeFocusedPortSyncId();
        }

        // 항구Edit Focus 상실
        private void PortEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            var vm = this.ViewModel;
            if (vm == null)
                return;

            // Losing focus clears SelectedSyncId. FocusedSyncId is left as it is.
            vm.SelectedSyncId = null;
        }

        // 동기화포트식별자를 변경한다.
        private void ChangeFocusedPortSyncId()
        {
            var vm = this.ViewModel;

            // Used as a single-exit block, the loop never repeats.
            while (true)
            {
                if (vm == null)
                    break;

                // 몸체표에 포커스가 없으면 처리하지 않음
                if (!this.gcGridControl.IsKeyboardFocusWithin)
                    break;

                // 항구열인 경우에만 동기화포트식별자를 얻는다.
                var syncId = this.gcGridControl.CurrentColumn == this.gcPort
                    ? this.GetEditValue(this.gcPortSyncId)
                    : null;

                vm.FocusedSyncId = syncId;
                break;
            }
        }

        /// <summary>
        /// 몸체표 항구 종류의 editValueChanged 사건에 대한 처리루틴
        /// </summary>
        private void RaisePortChanged(object value, EventArgs e)
        {
            // 1. 항구 변경 적용
            this.ApplyPortChanged(value);

            // The handler is copied to a local so that the null check and the call use the same
            // delegate.
            var portChanged = portChangedHandler;

            // 2. 외부 UI 갱신
            if (portChanged != null)
                portChanged(this, e);
            
            // 3. 몸체표 갱신
            this.tvTableView.PostEditor();
            this.gcGridControl.RefreshData();

            // A null port value also clears FocusedSyncId.
            if (value == null)
                this.ViewModel.FocusedSyncId = null;
        }

        // 현재 셀의 값을 설정한다.
        private void SetCurrentCellValue(object value)
        {
            // The value is written to the focused row in the current column, which is cast to
            // GridColumn.
            this.gcGridControl.SetCellValue(this.tvTableView.FocusedRowHandle, (GridColumn)this.gcGridControl.CurrentColumn, value);
        }
    }
}
