/*
 * Provides the code-behind for a grid that edits a time-charter-out port rotation, working against
 * the view model it takes from DataContext. On each focus change it sets every column's
 * editability from the focused row. It also vetoes or confirms edits to distance, speed, weather,
 * idle and work values before they are stored. Edit buttons forward to public events through one
 * helper, and row buttons run a view-model action through another; both helpers refresh and
 * refocus the grid in a finally block. Row moves, drag-and-drop and the Delete and Backspace keys
 * reach the view model through row handles converted to list indices. Subscriptions on the items
 * source keep status markers positioned over the applicable row, using a row height recomputed
 * whenever the table view resizes.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Jaldevo.App.Controls;
using Jaldevo.App.Dialogs;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.TcOut;
using Jaldevo.Types;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.TcOut
{
    /// <summary>
    /// 傭船輸出參考船速航程設定榜面
    /// </summary>
    public partial class TimeCharterOutPortRotationItemControl : UserControl
    {
        /// <summary>
        /// 每列高度
        /// </summary>
        private double rowHeight;

        /// <summary>
        /// 傭船輸出參考船速航程設定榜面相關設定的虛擬模型
        /// </summary>
        private TimeCharterOutPortRotationItemVM ViewModel
        {
            // This is a direct cast. A null DataContext yields null, which DrawStepStatusLine and
            // ChangeColumnStatus check for before using the view model, while a DataContext of any
            // other type throws InvalidCastException.
            get { return (TimeCharterOutPortRotationItemVM)this.DataContext; }
        }

        /// <summary>
        /// 矽砂灰色藍色Brush，偏白
        /// </summary>
        private readonly Brush blockedBrush = (Brush)(new BrushConverter()).ConvertFromString("#FFF7F7F7");

        /// <summary>
        /// 象牙白色Brush，偏黃白 
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)(new BrushConverter()).ConvertFromString("#FFFAF0E6");

        /// <summary>
        /// 棋盤藍色Brush
        /// </summary>
        private readonly Brush invalidBrush = (Brush)(new BrushConverter()).ConvertFromString("#0073FF");

        /// <summary>
        /// 淡灰色Brush
        /// </summary>
        private readonly Brush fixedBrush = (Brush)(new BrushConverter()).ConvertFromString("#FFF0F0F0");

        /// <summary>
        /// TC Out航程試算時限制而反灰的顯示用Brush，淺藍褐色
        /// </summary>
        private readonly Brush tcOutBrush = (Brush)(new BrushConverter()).ConvertFromString("#D5E0E4");

        /// <summary>
        /// Routing Point 按鈕事件，方便上曾掌握按了此事件呼叫的視窗關閉後回到原本的焦點欄位
        /// </summary>
        public event EventHandler RoutingPointClick;
        /// <summary>
        /// Port Consumption 按鈕事件，方便上曾掌握按了此事件呼叫的視窗關閉後回到原本的焦點欄位
        /// </summary>
        public event EventHandler PortConsumptionOptionClick;
        /// <summary>
        /// Speed Consumption 按鈕事件，方便上曾掌握按了此事件呼叫的視窗關閉後回到原本的焦點欄位
        /// </summary>
        public event EventHandler SpeedConsumptionOptionClick;
        /// <summary>
        /// Arrival 按鈕事件，方便上曾掌握按了此事件呼叫的視窗關閉後回到原本的焦點欄位
        /// </summary>
        public event EventHandler ArrivalClick;
        /// <summary>
        /// Departure 按鈕事件，方便上曾掌握按了此事件呼叫的視窗關閉後回到原本的焦點欄位
        /// </summary>
        public event EventHandler DepartureClick;
        /// <summary>
        /// Sea Margin 按鈕事件，方便上曾掌握按了此事件呼叫的視窗關閉後回到原本的焦點欄位
        /// </summary>
        public event EventHandler SeaMarginClick;
        /// <summary>
        /// Idle Margin 按鈕事件，方便上曾掌握按了此事件呼叫的視窗關閉後回到原本的焦點欄位
        /// </summary>
        public event EventHandler IdleMarginClick;
        /// <summary>
        /// Work Margin 按鈕事件，方便上曾掌握按了此事件呼叫的視窗關閉後回到原本的焦點欄位
        /// </summary>
        public event EventHandler WorkMarginClick;
        /// <summary>
        /// 取得距離按鈕事件
        /// </summary>
        public event EventHandler GetDistanceClick;
        /// <summary>
        /// 顯示距離按鈕事件
        /// </summary>
        public event EventHandler ToDistanceClick;

        public TimeCharterOutPortRotationItemControl()
        {
            // Loads the XAML, which creates the named grid, table view, columns and overlay
            // elements that the handlers below rely on.
            this.InitializeComponent();
        }

        /// <summary>
        /// 設定焦點欄位
        /// </summary>
        public void InitFocus()
        {
            // Focuses the grid control as a whole, so keyboard navigation starts in the table.
            this.gcGridControl.Focus();
        }

        /// <summary>
        /// 重新整理顯示
        /// </summary>
        public void Refresh()
        {
            // Rows are reloaded first, so the visible items match the data before
            // DrawStepStatusLine looks up the applicable row's index.
            this.gcGridControl.RefreshData();
            this.DrawStepStatusLine();
        }

        /// <summary>
        /// 航程集合改變時的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GcGridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // Handles collection changes on the current items source. It keeps per-row property
            // subscriptions in step with the items that are added or removed, and it redraws the
            // markers after every change.
            void CollectionChanged(object s, NotifyCollectionChangedEventArgs args)
            {
                // While IsRefreshSuspended is true, collection changes do not reload the grid, but
                // the status markers are still redrawn below on every change.
                if (!this.IsRefreshSuspended)
                {
                    this.gcGridControl.RefreshData();
                }

                this.DrawStepStatusLine();
                // Added rows gain the property listener and removed rows lose it. A Reset
                // notification carries neither list, so no subscription is added or removed for
                // it.
                if (args.NewItems != null)
                {
                    foreach (TimeCharterOutPortItem timeCharterOutPortItem in args.NewItems)
                    {
                        timeCharterOutPortItem.PropertyChanged += PortItemChanged;
                    }
                }

                if (args.OldItems != null)
                {
                    foreach (TimeCharterOutPortItem timeCharterOutPortItem in args.OldItems)
                    {
                        timeCharterOutPortItem.PropertyChanged -= PortItemChanged;
                    }
                }
            }

            // Listens to each port item. Only EcaIn and EcaOut changes redraw the markers; any
            // other property change on a row is ignored here.
            void PortItemChanged(object s, System.ComponentModel.PropertyChangedEventArgs args)
            {
                if (args.PropertyName == "EcaIn" ||
                    args.PropertyName == "EcaOut")
                {
                    this.DrawStepStatusLine();
                }
            }

            // The markers are redrawn before subscribing, so they match the new source at once, or
            // stay as they are when there is no view model yet.
            this.DrawStepStatusLine();
            // Only an ObservableCollection of port items gets change tracking. With any other
            // source type, the markers update only through Refresh, resizing or another source
            // change.
            if (e.NewItemsSource is ObservableCollection<TimeCharterOutPortItem> observableCollection)
            {
                observableCollection.CollectionChanged += CollectionChanged;
                foreach (TimeCharterOutPortItem timeCharterOutPortItem in observableCollection)
                {
                    timeCharterOutPortItem.PropertyChanged += PortItemChanged;
                }
            }

            // The old source is detached with the same two local functions that were attached when
            // it became the new source. This covers both its collection handler and every row it
            // still holds.
            if (e.OldItemsSource is ObservableCollection<TimeCharterOutPortItem> oldItemsSource)
            {
                oldItemsSource.CollectionChanged -= CollectionChanged;
                foreach (TimeCharterOutPortItem timeCharterOutPortItem in oldItemsSource)
                {
                    timeCharterOutPortItem.PropertyChanged -= PortItemChanged;
                }
            }
        }

        /// <summary>
        /// 設定顯示進度條
        /// </summary>
        private void DrawStepStatusLine()
        {
            // With no view model, the markers keep their previous visibility and position, because
            // the hiding steps below are skipped.
            if (this.ViewModel == null)
            {
                return;
            }

            // 檢視前先隱藏
            this.gArrivalUpdated.Visibility = Visibility.Collapsed;
            // Each marker is hidden before the checks below, so a marker only shows when the
            // current state calls for it.
            this.gDepartureUpdated.Visibility = Visibility.Collapsed;
            this.gStepStatus.Visibility = Visibility.Collapsed;
            // All three markers are sized to one row plus 9. With a row height of 30 they are 39
            // high; before the first SizeChanged the row height is 0, so they are 9 high.
            this.gArrivalUpdated.Height = this.rowHeight + 9;
            this.gDepartureUpdated.Height = this.rowHeight + 9;
            this.gStepStatus.Height = this.rowHeight + 9;

            // GetApplyPortItem picks the row the markers belong to. If no row is picked, all three
            // stay hidden.
            TimeCharterOutPortItem timeCharterOutPortItem = this.GetApplyPortItem();
            if (timeCharterOutPortItem == null)
            {
                return;
            }

            // The top offset is (index + 1) rows, which matches the +1 in the divisor in
            // TvTableView_SizeChanged. For example, index 2 with a row height of 20 gives a margin
            // of 60. An item that is not among the visible items has an IndexOf of -1, which gives
            // a margin of 0.
            double num = (this.gcGridControl.VisibleItems.IndexOf(timeCharterOutPortItem) + 1) * this.rowHeight;
            this.gStepStatus.Margin = new Thickness(2, num, 2, 2);
            // The last-port check comes first, so a row that is both first and last shows the
            // departure marker. A row that is neither first nor last gets a new margin, but every
            // marker stays hidden.
            if (timeCharterOutPortItem.IsLastPort)
            {
                this.gDepartureUpdated.Visibility = Visibility.Visible;
                this.gStepStatus.Visibility = Visibility.Visible;
            }
            else if (timeCharterOutPortItem.IsFirstPort)
            {
                this.gArrivalUpdated.Visibility = Visibility.Visible;
                this.gStepStatus.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// 目前欄位被更改時的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GcGridControl_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            // A change of column changes the focused cell, so editability is recomputed.
            this.ChangeColumnStatus();
        }

        /// <summary>
        /// 目前指標的項目被更改時的事件膠囊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GcGridControl_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A change of row changes which item the permission checks read, so editability is
            // recomputed for every column.
            this.ChangeColumnStatus();
        }

        /// <summary>
        /// 依據目前航程變更航程表格欄位狀態
        /// </summary>
        private void ChangeColumnStatus()
        {
            if (this.ViewModel == null)
            {
                return;
            }
            // Permissions are judged for the focused row handle only. Each column's flags
            // therefore describe that single row until the next focus change.
            var rowHandle = this.tvTableView.FocusedRowHandle;

            foreach (var column in this.tvTableView.Columns)
            {
                // Both flags are set on every column from the focused row's state. The same
                // IsReadOnlyCell result is what PreviewMouseDown and both button helpers check.
                var allowEditing = this.CanEditCellValue(column, rowHandle) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                column.AllowEditing = allowEditing;
                column.ReadOnly = this.IsReadOnlyCell(column, rowHandle);
            }
        }

        /// <summary>
        /// 滑鼠點擊唯讀的Arrival或Departure欄位時開啟對應視窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GcGridControl_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // The hit test runs on the original source, so a click on any element inside a cell
            // template still resolves to its row and column.
            TableViewHitInfo info = this.tvTableView.CalcHitInfo(e.OriginalSource as DependencyObject);

            // Only clicks on read-only Arrival or Departure cells are intercepted. Marking the
            // event handled stops the grid's own handling of the click, and the matching public
            // event is raised through the focus-keeping helper instead.
            if (info.InRowCell && this.IsReadOnlyCell(info.Column, info.RowHandle))
            {
                if (info.Column == this.gcArrival)
                {
                    e.Handled = true;
                    this.RaiseEditButtonEventAndKeepFocus(this.ArrivalClick, e);
                }
                else if (info.Column == this.gcDeparture)
                {
                    e.Handled = true;
                    this.RaiseEditButtonEventAndKeepFocus(this.DepartureClick, e);
                }
            }
        }

        /// <summary>
        /// RotationType編輯器啟動時打開下拉清單
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeRotationType_EditorActivated(object sender, RoutedEventArgs e)
        {
            // The drop-down list opens as soon as the in-cell rotation-type editor activates.
            // Other editor types are ignored.
            if (sender is PortSectionRotationTypeComboBoxEdit portSectionRotationTypeComboBoxEdit)
            {
                portSectionRotationTypeComboBoxEdit.ShowPopup();
            }
        }

        #region Port 編輯事件
        /// <summary>
        /// Port刪除事件，確認後清除港口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            // This acts on the grid's current row, not on the sender. When there is no port item,
            // or its CanRemove is false, nothing happens and no question is asked.
            TimeCharterOutPortItem timeCharterOutPortItem = this.gcGridControl.CurrentItem as TimeCharterOutPortItem;
            if (timeCharterOutPortItem != null &&
                timeCharterOutPortItem.CanRemove)
            {
                // The editor is hidden before the confirmation dialog appears.
                this.tvTableView.HideEditor();

                // 呼叫視窗詢問
                if (MsgNotification.Confirm(this, this.GetPortDeleteMsg(timeCharterOutPortItem)))
                {
                    // Deleting is expressed as a port change from the row's current port to null,
                    // so it goes through the same veto and write path as an ordinary port change.
                    this.ProcessPortChanging(timeCharterOutPortItem.Port, null);
                }
            }
        }

        /// <summary>回傳刪除港口訊息</summary>
        /// <param name="portItem">航程項目</param>
        /// <returns></returns>
        private string GetPortDeleteMsg(TimeCharterOutPortItem portItem)
        {
            // Convert.ToString gives an empty string for a null port. Dynamic-fix rows get the 港序
            // wording and other rows get the 港口 wording; both show the same port text.
            var portStr = Convert.ToString(portItem.Port);
            return portItem.IsDynamicFixApply ?
                string.Format("確認要刪除下列航程項目？\n港序：{0}。", portStr) :
                string.Format("確認要刪除下列航程項目？\n港口：{0}。", portStr);
        }

        /// <summary>
        /// Port Changed事件，動態固定的港口需確認後才變更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            // Like deletion, this uses the grid's current row. A null current item skips the whole
            // handler, including hiding the editor.
            TimeCharterOutPortItem timeCharterOutPortItem = this.gcGridControl.CurrentItem as TimeCharterOutPortItem;
            if (timeCharterOutPortItem != null)
            {
                this.tvTableView.HideEditor();

                // Rows with IsDynamicFixApply need confirmation. If the user declines, the handler
                // returns with the editor already hidden, and ProcessPortChanging is not called.
                if (timeCharterOutPortItem.IsDynamicFixApply &&
                    !MsgNotification.Confirm(this, "確認要修改下列航程項目的港口？"))
                {
                    return;
                }

                // The editor's old and new values are passed on, not the port stored in the row.
                this.ProcessPortChanging(e.OldValue, e.NewValue);
            }
        }

        /// <summary>
        /// Port Coordinate取消事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
        {
            // A cancelled coordinate entry only closes the in-cell editor; the row is not touched.
            this.tvTableView.HideEditor();
        }
        #endregion

        /// <summary>
        /// Routing Point按鈕事件
        /// </summary>
        private void BtnRoutingPoint_Click(object sender, RoutedEventArgs e)
        {
            // Like the other edit buttons, this forwards through RaiseEditButtonEventAndKeepFocus.
            // The pending edit is closed first, and the grid is refreshed and refocused after the
            // host's handlers return.
            this.RaiseEditButtonEventAndKeepFocus(this.RoutingPointClick, e);
        }

        /// <summary>
        /// Port Consumption按鈕事件
        /// </summary>
        private void BtnPortConsumptionOption_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.PortConsumptionOptionClick, e);
        }

        /// <summary>
        /// Speed Consumption按鈕事件
        /// </summary>
        private void BtnSpeedConsumptionOption_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.SpeedConsumptionOptionClick, e);
        }

        /// <summary>
        /// Total Distance改變事件，檢查其數值不得小於ECA，否則取消修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeTotalDistance_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // The check only runs while the spin edit holds keyboard focus and sits in a grid cell
            // bound to a port item. Changes made from code pass through unchecked.
            if (sender is GeneralSpinEdit generalSpinEdit &&
                generalSpinEdit.IsKeyboardFocusWithin &&
                generalSpinEdit.DataContext is EditGridCellData editGridCellData &&
                editGridCellData.Row is TimeCharterOutPortItem timeCharterOutPortItem)
            {
                double? newValue = e.NewValue as double?;
                // In reference-speed mode without reference-speed calculation, the distance
                // relation is not enforced, and any value is accepted.
                if (timeCharterOutPortItem.IsReferenceSpeedMode &&
                    !timeCharterOutPortItem.IsUseReferenceSpeedCalc)
                {
                    return;
                }

                // When the new value or the ECA distance is null, the comparison is false and the
                // change is accepted.
                if (newValue < timeCharterOutPortItem.EcaDistance)
                {
                    // For example, a total of 800 against an ECA distance of 1000 is rejected. The
                    // warning is shown first, and then CancelChanging rejects the new value and
                    // closes the editor.
                    MsgNotification.DisplayWarning(this, "📣 總航距離不得小於 ECA 航距。");
                    this.CancelChanging(e);
                }
            }
        }

        /// <summary>
        /// ECA Distance改變事件，檢查其數值不得大於Total Distance，否則取消修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeEcaDistance_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender is GeneralSpinEdit generalSpinEdit &&
                generalSpinEdit.IsKeyboardFocusWithin &&
                generalSpinEdit.DataContext is EditGridCellData editGridCellData &&
                editGridCellData.Row is TimeCharterOutPortItem timeCharterOutPortItem)
            {
                // The value is read as a nullable double. An edit value of another type becomes
                // null, and the comparison below accepts it.
                double? newValue = e.NewValue as double?;
                if (timeCharterOutPortItem.IsReferenceSpeedMode &&
                    !timeCharterOutPortItem.IsUseReferenceSpeedCalc)
                {
                    return;
                }

                // When the total distance or the new value is null, the comparison is false and
                // the change is accepted. Equal values are accepted.
                double? totalDistance = timeCharterOutPortItem.TotalDistance;
                // For example, an ECA value of 1200 against a total of 1000 is rejected, while
                // 1000 is accepted.
                if (totalDistance < newValue)
                {
                    MsgNotification.DisplayWarning(this, "📣 ECA 航距離不得大於總航距。");
                    this.CancelChanging(e);
                }
            }
        }

        /// <summary>
        /// Weather Factor改變事件，已計算的航程需確認後才修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PeWeatherFactor_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // Unlike the distance and speed checks, this one also runs while the editor is active
            // without keyboard focus.
            if (sender is WeatherFactorEdit weatherFactorEdit &&
                (weatherFactorEdit.IsKeyboardFocusWithin || weatherFactorEdit.IsEditorActive) &&
                weatherFactorEdit.DataContext is EditGridCellData editGridCellData &&
                editGridCellData.Row is TimeCharterOutPortItem timeCharterOutPortItem)
            {
                // Confirmation is asked only for rows that are already speed-calculated and are
                // not the first port. Declining cancels the change, and other rows change freely.
                if (timeCharterOutPortItem.IsSpeedCalculated &&
                    !timeCharterOutPortItem.IsFirstPort &&
                    !MsgNotification.Confirm(this, "修改-天氣因子"))
                {
                    this.CancelChanging(e);
                }
            }
        }

        /// <summary>
        /// Speed改變事件，已計算的航程需確認後才修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeSpeed_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender is GeneralSpinEdit generalSpinEdit &&
                generalSpinEdit.IsKeyboardFocusWithin &&
                generalSpinEdit.DataContext is EditGridCellData editGridCellData &&
                editGridCellData.Row is TimeCharterOutPortItem timeCharterOutPortItem)
            {
                // This uses the same rule as the weather factor: speed-calculated rows other than
                // the first port need a confirmation before the speed changes.
                if (timeCharterOutPortItem.IsSpeedCalculated &&
                    !timeCharterOutPortItem.IsFirstPort &&
                    !MsgNotification.Confirm(this, "修改-Avg Speed (Knots)"))
                {
                    this.CancelChanging(e);
                }
            }
        }

        /// <summary>
        /// Sea Margin按鈕事件
        /// </summary>
        private void BtnSeaMargin_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.SeaMarginClick, e);
        }

        /// <summary>
        /// Idle Time改變事件，已計算的航程需確認後才修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeIdle_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // Like the weather check, this also runs while the editor is active without keyboard
            // focus.
            if (sender is GeneralSpinEdit generalSpinEdit &&
                (generalSpinEdit.IsKeyboardFocusWithin || generalSpinEdit.IsEditorActive) &&
                generalSpinEdit.DataContext is EditGridCellData editGridCellData &&
                editGridCellData.Row is TimeCharterOutPortItem timeCharterOutPortItem)
            {
                // Idle and work use IsTimeCalculated and exempt the last port, whereas speed and
                // weather use IsSpeedCalculated and exempt the first port.
                if (timeCharterOutPortItem.IsTimeCalculated &&
                    !timeCharterOutPortItem.IsLastPort &&
                    !MsgNotification.Confirm(this, "修改-Idle (Hours)"))
                {
                    this.CancelChanging(e);
                }
            }
        }

        /// <summary>
        /// Idle Margin按鈕事件
        /// </summary>
        private void BtnIdleMargin_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.IdleMarginClick, e);
        }

        /// <summary>
        /// Work Time改變事件，已計算的航程需確認後才修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeWork_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender is GeneralSpinEdit generalSpinEdit &&
                (generalSpinEdit.IsKeyboardFocusWithin || generalSpinEdit.IsEditorActive) &&
                generalSpinEdit.DataContext is EditGridCellData editGridCellData &&
                editGridCellData.Row is TimeCharterOutPortItem timeCharterOutPortItem)
            {
                // This uses the same rule as idle time: time-calculated rows other than the last
                // port need confirmation before the work hours change.
                if (timeCharterOutPortItem.IsTimeCalculated &&
                    !timeCharterOutPortItem.IsLastPort &&
                    !MsgNotification.Confirm(this, "修改-Work (Hours)"))
                {
                    this.CancelChanging(e);
                }
            }
        }

        /// <summary>
        /// 取消數值的修改，並關閉Table View的編輯器
        /// </summary>
        /// <param name="e">原EditValueChangingEventArgs參數</param>
        private void CancelChanging(DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            // The editor is hidden before the event is cancelled. IsCancel rejects the new value,
            // and Handled marks the changing event as dealt with, so no later handler acts on it.
            this.tvTableView.HideEditor();
            e.IsCancel = true;
            e.Handled = true;
        }

        /// <summary>
        /// Work Margin按鈕事件
        /// </summary>
        private void BtnWorkMargin_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.WorkMarginClick, e);
        }

        /// <summary>
        /// 加強按鈕事件，不會因為事件呼叫的視窗關閉而離開輸入格位
        /// </summary>
        /// <param name="handler"></param>
        /// <param name="e"></param>
        private void RaiseEditButtonEventAndKeepFocus(EventHandler handler, EventArgs e)
        {
            // The row handle is captured before the handler runs. The read-only check below
            // therefore tests the cell that was focused when the button was pressed, even if the
            // handler changes the rows.
            int rowHandle = 0;
            try
            {
                GridColumn gridColumn = (GridColumn)this.gcGridControl.CurrentColumn;
                rowHandle = this.tvTableView.FocusedRowHandle;
                // CloseEditor, rather than the HideEditor used elsewhere, ends the pending edit
                // before the host's handlers run.
                this.tvTableView.CloseEditor();

                if (handler != null)
                {
                    // Subscribers run synchronously here, so any dialog they open has closed
                    // before the focus handling below.
                    handler(this, e);
                }

                // 原欄位為唯讀時移至Port欄位
                if (this.IsReadOnlyCell(gridColumn, rowHandle))
                {
                    // If the originally focused cell is read-only, focus moves to the Port column
                    // instead of staying on a cell that cannot be edited.
                    this.gcGridControl.CurrentColumn = this.gcPort;
                }
            }
            finally
            {
                // This runs even if a handler throws. It reloads rows the handler may have changed
                // and returns keyboard focus to the grid.
                this.gcGridControl.RefreshData();
                this.gcGridControl.Focus();
            }
        }

        /// <summary>
        /// Shore Crane按鈕事件
        /// </summary>
        private void BtnShoreCrane_Click(object sender, RoutedEventArgs e)
        {
            // The inverse of IsShoreCrane is written to whichever column is current when the
            // button is clicked, and focus then moves to the Work column. Without a current port
            // item, nothing happens.
            TimeCharterOutPortItem timeCharterOutPortItem = this.gcGridControl.CurrentItem as TimeCharterOutPortItem;
            if (timeCharterOutPortItem != null)
            {
                this.SetCurrentCellValue(!timeCharterOutPortItem.IsShoreCrane);
                this.gcGridControl.CurrentColumn = this.gcWork;
            }
        }

        /// <summary>
        /// 航程項目可以拖拉清單的Drag時事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridDragDropManager_StartDrag(object sender, GridStartDragEventArgs e)
        {
            // One row-level check decides whether a drag may start.
            e.CanStartDrag = this.CanDragDropRows(e.DraggedRows);
        }

        /// <summary>
        /// 航程項目可以拖拉清單的DragOver時事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridDragDropManager_DragOver(object sender, GridDragOverEventArgs e)
        {
            // The same check is repeated while hovering, so a drop is allowed only for rows that
            // could be dragged. Handled marks the hover as decided here.
            e.AllowDrop = this.CanDragDropRows(e.DraggedRows);
            e.Handled = true;
        }

        /// <summary>
        /// 判斷是否可以拖拉
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool CanDragDrop(object row)
        {
            // A row qualifies only if it is a port item that is not locked, not dynamic-fix, not
            // arrival-blocked, not empty and not the model's first port item. A null row or any
            // other type returns false.
            TimeCharterOutPortItem timeCharterOutPortItem = row as TimeCharterOutPortItem;
            if (timeCharterOutPortItem != null &&
                !timeCharterOutPortItem.IsLocked &&
                !timeCharterOutPortItem.IsDynamicFixApply &&
                !timeCharterOutPortItem.IsArrBlocked &&
                !timeCharterOutPortItem.IsEmpty)
            {
                return timeCharterOutPortItem != this.ViewModel.Model.FirstPortItem;
            }

            return false;
        }

        /// <summary>
        /// 航程項目可以拖拉清單的Drop時事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridDragDropManager_Drop(object sender, GridDropEventArgs e)
        {
            // The focused row, not the dragged set, is moved to the target handle through
            // RaiseFocusedRowMove, which leaves the list change to the view model.
            this.RaiseFocusedRowMove(this.tvTableView.FocusedRowHandle, e.TargetRowHandle);
            e.Handled = true;
        }

        /// <summary>
        /// Cell背景及前景顏色的變更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Cells of rows that are not port items keep the grid's default colours.
            object obj = this.gcGridControl.GetRow(e.RowHandle);
            TimeCharterOutPortItem portItem = obj as TimeCharterOutPortItem;
            if (portItem == null)
            {
                return;
            }

            if (e.Property == TextBlock.BackgroundProperty)
            {
                // 焦點所在且表格持有鍵盤焦點時維持預設外觀
                if (e.CellSelectionState == SelectionState.Focused &&
                    !e.Handled &&
                    this.gcGridControl.IsKeyboardFocusWithin)
                {
                    return;
                }

                // The background is chosen from the row's state by SetCellBackground.
                this.SetCellBackground(e, portItem);
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                // The foreground is set separately, and it applies even to the focused cell.
                this.SetCellForeground(e, portItem);
            }
        }

        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // These two callbacks are the row moves handed to ProcessUpDownKey for keys that the
            // checks below leave unhandled.
            void MoveFocusUp()
            {
                this.tvTableView.MovePrevRow();
            }

            void MoveFocusDown()
            {
                this.tvTableView.MoveNextRow();
            }

            void ProcessKeyPress()
            {
                // While a cell editor is open, Backspace and Delete belong to the editor, so
                // nothing is cleared here.
                if (this.tvTableView.IsEditing)
                {
                    return;
                }

                if (this.ViewModel.IsReadOnly)
                {
                    return;
                }

                // A cell is cleared only when the view model is writable and CanDeleteCellValue
                // allows the focused cell. Otherwise the key stays unhandled and can still reach
                // ProcessUpDownKey.
                if (!this.CanDeleteCellValue((GridColumn)this.gcGridControl.CurrentColumn, this.tvTableView.FocusedRowHandle))
                {
                    return;
                }

                // The rotation type is cleared only on rows whose CanRemove is false. On removable
                // rows nothing changes, yet the key is still marked handled below.
                if (this.gcGridControl.CurrentColumn == this.gcRotationType)
                {
                    TimeCharterOutPortItem timeCharterOutPortItem = this.gcGridControl.CurrentItem as TimeCharterOutPortItem;
                    if (timeCharterOutPortItem != null && !timeCharterOutPortItem.CanRemove)
                    {
                        this.SetCurrentCellValue(null);
                    }
                }
                else if (this.gcGridControl.CurrentColumn == this.gcPort)
                {
                    // On the Port column, the key goes through the same confirm-and-delete path as
                    // the port editor's delete action, with the key event passed as plain
                    // EventArgs.
                    this.PortEdit_PortDeleting(sender, e);
                }
                else
                {
                    this.SetCurrentCellValue(null);
                }

                e.Handled = true;
                // Only the focused row is redrawn after a key clears a cell.
                this.gcGridControl.RefreshRow(this.tvTableView.FocusedRowHandle);
            }

            void ProcessStepStatusKey()
            {
                // Return while editing is left to the editor and the grid.
                if (this.tvTableView.IsEditing)
                {
                    return;
                }

                // Return on Arrival or Departure raises the matching event, just as a click on
                // those cells does when they are read-only. On other columns Return stays
                // unhandled.
                if (this.gcGridControl.CurrentColumn == this.gcArrival)
                {
                    e.Handled = true;
                    this.RaiseEditButtonEventAndKeepFocus(this.ArrivalClick, e);
                }
                else if (this.gcGridControl.CurrentColumn == this.gcDeparture)
                {
                    e.Handled = true;
                    this.RaiseEditButtonEventAndKeepFocus(this.DepartureClick, e);
                }
            }

            // Backspace and Delete share ProcessKeyPress, and Return goes to ProcessStepStatusKey.
            // Every other key falls straight through to the up/down handling.
            Key key = e.Key;
            if (key == Key.Back)
            {
                ProcessKeyPress();
            }
            else if (key == Key.Return)
            {
                ProcessStepStatusKey();
            }
            else if (key == Key.Delete)
            {
                ProcessKeyPress();
            }

            if (!e.Handled)
            {
                // Keys not handled above, including Return outside Arrival and Departure and any
                // blocked Delete, reach ProcessUpDownKey with the two row-move callbacks.
                this.tvTableView.ProcessUpDownKey(e, MoveFocusUp, MoveFocusDown);
            }
        }

        /// <summary>
        /// 設定目前格子數值
        /// </summary>
        /// <param name="value"></param>
        private void SetCurrentCellValue(object value)
        {
            // The value is written through the grid into the focused row at the current column, so
            // callers must make sure that column is the intended one.
            this.gcGridControl.SetFocusedRowCellValue((GridColumn)this.gcGridControl.CurrentColumn, value);
        }

        /// <summary>
        /// 處理港口變更，未被取消時才發出Port Changed
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private void ProcessPortChanging(object oldValue, object newValue)
        {
            // A changing-args object is built so the ProcessPortChanging(e) overload can veto the
            // change through IsCancel. Only when it does not is the changed event raised, with the
            // same old and new values.
            EditValueChangingEventArgs e = new EditValueChangingEventArgs(oldValue, newValue);
            this.ProcessPortChanging(e);
            if (!e.IsCancel)
            {
                this.RaisePortChanged(new EditValueChangedEventArgs(oldValue, newValue));
            }
        }

        /// <summary>
        /// Port Changed事件
        /// </summary>
        /// <param name="e"></param>
        private void RaisePortChanged(EditValueChangedEventArgs e)
        {
            // The new port, or null for a deletion, is written into the current cell. The view
            // model's RefillMiddleRoutingPoint then runs before the editor is hidden and all rows
            // are reloaded.
            TimeCharterOutPortItem timeCharterOutPortItem = this.gcGridControl.CurrentItem as TimeCharterOutPortItem;
            if (timeCharterOutPortItem != null)
            {
                this.SetCurrentCellValue(e.NewValue);
                this.ViewModel.RefillMiddleRoutingPoint();
                this.tvTableView.HideEditor();

                // 整行顏色更新
                this.gcGridControl.RefreshData();
            }
        }

        #region 航程按鈕事件
        /// <summary>
        /// 清空航程按鈕確認訊息事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClear_CustomQuestion(object sender, CustomQuestionEventArgs e)
        {
            // This sets the clear button's confirmation text, offers a Cancel choice and returns
            // focus to the grid.
            e.Content = "📣 確認要清空港序以下的所有航程嗎？";
            e.ShowCancel = true;
            this.gcGridControl.Focus();
        }

        /// <summary>
        /// 清空航程按鈕事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            // Clear, append, insert and remove all run a view-model method inside
            // RaiseGridButtonActionAndKeepFocus, so focus returns to the grid afterwards.
            this.RaiseGridButtonActionAndKeepFocus(this.ViewModel.ClearPortItems);
        }

        /// <summary>
        /// 附加航程按鈕事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAppend_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseGridButtonActionAndKeepFocus(this.ViewModel.AppendPortItem);
        }

        /// <summary>
        /// 插入航程按鈕事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnInsert_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseGridButtonActionAndKeepFocus(this.ViewModel.InsertPortItem);
        }

        /// <summary>
        /// 刪除所選航程確認對話箱事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRemove_CustomQuestion(object sender, CustomQuestionEventArgs e)
        {
            TimeCharterOutPortItem timeCharterOutPortItem = this.gcGridControl.CurrentItem as TimeCharterOutPortItem;
            if (timeCharterOutPortItem != null)
            {
                // Removable rows get the same wording as a Port-column deletion. Rows that cannot
                // be removed get null content. Without a current port item, the question arguments
                // are left untouched.
                e.Content = (timeCharterOutPortItem.CanRemove ?
                    this.GetPortDeleteMsg(timeCharterOutPortItem) :
                    null);
                e.ShowCancel = true;
                this.gcGridControl.Focus();
            }
        }

        /// <summary>
        /// 刪除所選航程按鈕事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseGridButtonActionAndKeepFocus(this.ViewModel.RemovePortItem);
        }

        /// <summary>
        /// 加強按鈕事件，不會因為事件呼叫的視窗關閉而離開輸入格位
        /// </summary>
        /// <param name="action"></param>
        private void RaiseGridButtonActionAndKeepFocus(Action action)
        {
            // Unlike RaiseEditButtonEventAndKeepFocus, no CloseEditor call comes before the
            // action, and the action is a direct view-model call rather than a public event.
            int rowHandle = 0;
            try
            {
                GridColumn gridColumn = (GridColumn)this.gcGridControl.CurrentColumn;
                // The row handle is captured before the action, so the read-only check refers to
                // the cell that was focused when the button was pressed.
                rowHandle = this.tvTableView.FocusedRowHandle;

                action();

                // 原欄位為唯讀時移至Port欄位
                if (this.IsReadOnlyCell(gridColumn, rowHandle))
                {
                    this.gcGridControl.CurrentColumn = this.gcPort;
                }
            }
            finally
            {
                // This runs even if the action throws, so the grid always reloads and regains
                // focus after a row button.
                this.gcGridControl.RefreshData();
                this.gcGridControl.Focus();
            }
        }

        /// <summary>
        /// 向上移航程按鈕事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            // The target is one handle above the focused row. RaiseFocusedRowMove turns both
            // handles into list indices and does nothing when they are equal.
            this.RaiseFocusedRowMove(this.tvTableView.FocusedRowHandle, this.tvTableView.FocusedRowHandle - 1);
        }

        /// <summary>
        /// 向下移航程按鈕事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            // The target is one handle below the focused row, and it goes through the same
            // conversion to list indices as a move up.
            this.RaiseFocusedRowMove(this.tvTableView.FocusedRowHandle, this.tvTableView.FocusedRowHandle + 1);
        }

        /// <summary>
        /// 當航程項目的rowHandle有改變時，List項目移動及Table View的重新整理
        /// </summary>
        /// <param name="oldRowHandle"></param>
        /// <param name="newRowHandle"></param>
        private void RaiseFocusedRowMove(int oldRowHandle, int newRowHandle)
        {
            //確保資料是永遠緊接著的，而RowHandle不一定是緊接著的
            int oldRowHandle1 = this.gcGridControl.GetListIndexByRowHandle(oldRowHandle);
            // The handles are converted to list indices because the view model reorders the
            // underlying list. Equal indices, such as a row dropped on itself, mean no move and no
            // refresh.
            int newRowHandle1 = this.gcGridControl.GetListIndexByRowHandle(newRowHandle);
            if (oldRowHandle1 == newRowHandle1)
            {
                return;
            }

            try
            {
                this.ViewModel.WorldPortMove(oldRowHandle1, newRowHandle1);
                // Focus follows the moved row by setting the target handle after the view model
                // has moved the item.
                this.tvTableView.FocusedRowHandle = newRowHandle;
            }
            finally
            {
                // This runs even if the move throws, so the grid is reloaded and refocused either
                // way.
                this.gcGridControl.RefreshData();
                this.gcGridControl.Focus();
            }
        }

        /// <summary>
        /// GetDistance Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnGetDistance_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the edit buttons, the two distance buttons only raise their events. They do
            // not close the editor, refresh the grid or move focus.
            EventHandler eventHandler = this.GetDistanceClick;
            if (eventHandler == null)
            {
                return;
            }

            eventHandler(this, e);
        }

        /// <summary>
        /// SetDistance Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnToDistance_Click(object sender, RoutedEventArgs e)
        {
            // The handler is read into a local before the null check, and the same local is
            // invoked.
            EventHandler eventHandler = this.ToDistanceClick;
            if (eventHandler == null)
            {
                return;
            }

            eventHandler(this, e);
        }

        /// <summary>
        /// Time單位類型下拉式清單編輯事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeTimeUnitTypeEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A change counts only while the combo holds keyboard focus and the old value is not
            // null. The first assignment from null therefore raises nothing, and a new value that
            // is not a TimeUnitType is ignored.
            if (this.cbeTimeUnitTypeEdit.IsKeyboardFocusWithin)
            {
                if (e.OldValue != null)
                {
                    if (e.NewValue is TimeUnitType timeUnitType)
                    {
                        this.ViewModel.RaisePortTimeUnitTypeChanged(timeUnitType);
                    }
                }
            }
        }

        /// <summary>
        /// Port 時間轉換為Local時間 Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPortLocal_Click(object sender, RoutedEventArgs e)
        {
            // Port Local sends a TimeZoneData built with the argument 3, and PC Time sends one
            // built with no argument. Both go to the same view-model method.
            var timeZoneData = new TimeZoneData(3);
            this.ViewModel.RaiseLocalTimeZoneDataChanged(timeZoneData);
        }

        /// <summary>
        /// PC 時間轉換為Local時間 Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPCTime_Click(object sender, RoutedEventArgs e)
        {
            var timeZoneData = new TimeZoneData();

            this.ViewModel.RaiseLocalTimeZoneDataChanged(timeZoneData);
        }

        /// <summary>
        /// 航行時區時差下拉式清單編輯事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TzcbeTimeZoneEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // This uses the same guard as the time-unit combo: keyboard focus, a non-null old
            // value and a double new value. The offset is wrapped in TimeZoneData for the view
            // model.
            if (this.tzcbeTimeZoneEdit.IsKeyboardFocusWithin)
            {
                if (e.OldValue != null)
                {
                    if (e.NewValue is double offset)
                    {
                        var timeZoneData = new TimeZoneData(offset);

                        this.ViewModel.RaiseLocalTimeZoneDataChanged(timeZoneData);
                    }
                }
            }
        }

        /// <summary>
        /// 時間輸入方塊彈出關閉事件，關閉後焦點回到表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimePopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // After the time popup closes, rows are reloaded and focus returns to the grid, so
            // typing continues in the table.
            this.gcGridControl.RefreshData();
            this.gcGridControl.Focus();
        }
        #endregion

        #region 工具列事件

        /// <summary>
        /// 航程視窗Status區的航程公式按鈕事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BsiNavigationFormula_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the formula control with the model's port expression and reference result.
            // Whether anything is applied is decided in its Closed handler.
            this.nfcNavigationFormula.Show(this.ViewModel.Model.PortItemsExpression, this.ViewModel.Model.ReferenceCalcResult);
        }

        /// <summary>
        /// 航程公式視窗關閉時，若有異動則套用計算結果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NfcNavigationFormula_Closed(object sender, EventArgs e)
        {
            // If IsDifferent returns null or false, the model stays unchanged. If it returns true,
            // the result falls back to its type's default when null, and it is applied together
            // with the control's item index.
            bool? isDifferent = this.nfcNavigationFormula.IsDifferent();
            if (isDifferent == true)
            {
                this.ViewModel.SetCalcResult(this.nfcNavigationFormula.GetCalcResult().GetValueOrDefault(), this.nfcNavigationFormula.GetItemIndex().Value);
            }
        }

        /// <summary>
        /// 海盜挾持選項
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BsiAntiPiracy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The modal dialog is owned by this control's window, centred on it, and starts with
            // the model's current anti-piracy type.
            AntiPiracyOptionDialog antiPiracyOptionDialog = new AntiPiracyOptionDialog();
            antiPiracyOptionDialog.Owner = Window.GetWindow(this);
            antiPiracyOptionDialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            antiPiracyOptionDialog.AntiPiracyType = new AntiPiracyTypes?(this.ViewModel.Model.AntiPiracyType);
            antiPiracyOptionDialog.ShowDialog();
            // Nothing changes unless the dialog returns true. The chosen type is raised through
            // the view model first, and when IsApplyAll is set it is also passed to
            // ApplyAntiPiracyTypeToAll.
            if (antiPiracyOptionDialog.DialogResult == true)
            {
                this.ViewModel.RaiseAntiPiracyTypeChanged(antiPiracyOptionDialog.AntiPiracyType.Value);

                if (antiPiracyOptionDialog.IsApplyAll)
                {
                    this.ViewModel.ApplyAntiPiracyTypeToAll(antiPiracyOptionDialog.AntiPiracyType.Value);
                }
            }
        }

        /// <summary>
        /// ECA Option選項
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BsiEcaOption_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Loads the ECA option control with the model's ECA list, option type and dynamic-fix
            // flag. EocEcaOption_Closed reads these back.
            this.eocEcaOption.SetEcaList(this.ViewModel.Model.EcaList, this.ViewModel.Model.ECAOptionType, this.ViewModel.Model.IsDynamicFix);
        }

        /// <summary>
        /// ECA Option對應功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EocEcaOption_Closed(object sender, EventArgs e)
        {
            bool? isDifferent = this.eocEcaOption.IsDifferent();
            if (isDifferent == true)
            {
                // Changes are sent only when IsDifferent returns true. The list, option type and
                // dynamic-fix flag go to the view model in one call.
                this.ViewModel.RaiseEcaChanged(this.eocEcaOption.GetEcaList(), this.eocEcaOption.GetEcaOptionType(), this.eocEcaOption.GetDynamicFix());
            }
        }

        /// <summary>
        /// ECA固定點範圍說明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EocEcaOption_EcaListInfoClick(object sender, EventArgs e)
        {
            // Opens a modal 550 by 350 browser dialog, centred on this control's window, on the
            // address derived from EcaListInfoUrl.
            BrowserDialog browserDialog = new BrowserDialog(BrowserDialog.GetUrl(EcaOptionControl.EcaListInfoUrl), null, false, null);
            browserDialog.Owner = Window.GetWindow(this);
            browserDialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            browserDialog.Width = 550;
            browserDialog.Height = 350;
            browserDialog.ShowDialog();
        }
        #endregion

        /// <summary>
        /// 表格大小改變時事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvTableView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The view's height is divided by the visible row count plus one. For example, 210
            // pixels with 6 visible rows gives 30 per row; with no visible rows, the whole height
            // counts as a single row. The markers are then redrawn at the new size.
            this.rowHeight = (this.tvTableView.ActualHeight / ((double)gcGridControl.VisibleRowCount + 1));
            this.DrawStepStatusLine();
        }
    }
}
