/*
 * Shows port statement-of-facts events in a DevExpress grid and passes toolbar and row actions to
 * the PortSofVM held in DataContext. Adding or opening an event disables the list panel and shows
 * the embedded event editor. The editor is given a callback that writes through the view model and
 * then closes the editor. Cancel, a visibility change and a data-context change all close it the
 * same way. Delete, move and open first resolve the grid's focused row. Arrival and departure
 * records are checked against existing events of the same main type and start time before they are
 * added.
 */
namespace Jaldevo.Tramper.Controls.PortSof {
    using System.Windows;
    using System.Windows.Controls;
    using System.Linq;
    using System;
    using DevExpress.Xpf.Grid;
    using Jaldevo.Tramper.ViewModel.PortSof;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.Types.PortSof;
    using DevExpress.Xpf.Bars;
    using DevExpress.Mvvm;
    using Jaldevo.Tramper.Extension;

    public partial class PortSofEventListControl : UserControl {

        /// <summary>
        /// The cast assumes DataContext is a PortSofVM: any other non-null object throws
        /// InvalidCastException, and a null DataContext yields null, so later ViewModel calls
        /// throw.
        /// </summary>
        private PortSofVM ViewModel {
            get { return (PortSofVM) DataContext; }
        }

        public PortSofEventListControl() {
            InitializeComponent();
        }
        public void InitFocus() {
            tvEvent.Focus();
        }
        public void ResetScroll() {
            sbList.ScrollToVerticalOffset(0);
            sbList.ScrollToHorizontalOffset(0);
        }

        /// <summary>
        /// 自訂欄位顯示文字
        /// </summary>
        private void GEvent_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            // These branches change only the displayed text; the cell values stay as they are.
            if (e.Column == gcEvent) {
                PortSofEvent portSofEvent = e.Row as PortSofEvent;
                // Only remark rows with a sort number get it appended, e.g. name "Remark" with
                // sort 3 shows "Remark3"; the "0." format rounds to a whole number, so 2.6 shows
                // as "Remark3".
                if (portSofEvent != null && portSofEvent.mainType == PortSofEventMainType.Remark && portSofEvent.sort != null)
                    e.DisplayText = string.Concat(portSofEvent.name, ((double)portSofEvent.sort).ToString("0."));
            }
            else if (e.Column == gcStartTimeLabel) {
                var value = e.Value;
                // A true flag labels the row Start; false, null or any non-bool value falls back
                // to Arrival.
                e.DisplayText = value is bool && (bool)value ? "Start" : "Arrival";
            }
            else if (e.Column == gcEndTimeLabel) {
                var value = e.Value;
                // Only a true flag gets a Departure label; anything else leaves the cell blank.
                if (value is bool && (bool)value){
                    e.DisplayText = "Departure";
                } else {
                    e.DisplayText = string.Empty;
                }
            }
            else if (e.Column == gcEndTime
                || e.Column == gcEndRob1
                || e.Column == gcEndRob2
                || e.Column == gcEndRob3
                || e.Column == gcEndRob4
                || e.Column == gcEndRob5){
                PortSofEvent portSofEvent = e.Row as PortSofEvent;
                // Non-period events have no end, so their end time and end Rob1 to Rob5 cells are
                // blanked; period events and rows that are not PortSofEvent keep their normal
                // text.
                if (portSofEvent != null && !portSofEvent.isPeriod){
                    e.DisplayText = string.Empty;
                }
            }
        }
        /// <summary>
        /// 新增Event
        /// </summary>
        private void BtnNew_ItemClick(object sender, ItemClickEventArgs args) {
            // The callback runs only when the editor reports OK, so nothing is added on cancel.
            OpenEventEditor(
                (newValue) => {
                    // 寫入新增時的相關資訊
                    ViewModel.AddEvent(newValue);
                    // 關閉Event編輯區域
                    CloseEventEditor();
                }
            );
        }

        /// <summary>
        /// 執行開啟
        /// </summary>
        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs args) {
            OpenFocusedEvent();
        }
        /// <summary>
        /// 按滑鼠左鍵兩下時觸發開啟
        /// </summary>
        private void TvEvent_RowDoubleClick(object sender, RowDoubleClickEventArgs e) {
            OpenFocusedEvent();
        }
        /// <summary>
        /// 開啟目前選取的項目
        /// </summary>
        private void OpenFocusedEvent() {
            // CheckSelectedEvent has already warned the user when nothing valid is focused, so a
            // null here just ends the action.
            PortSofEvent selectedEvent = CheckSelectedEvent();
            if (selectedEvent != null) {
                OpenEventEditor(
                    (newValue) => {
                        // WriteValue receives the original row captured at open time together with
                        // the value edited in the editor.
                        ViewModel.WriteValue(selectedEvent, newValue);
                        // 關閉Event編輯區域
                        CloseEventEditor();
                    },
                    selectedEvent
                );
            }
        }
        /// <summary>
        /// 開啟Event編輯區域
        /// </summary>
        private void OpenEventEditor(Action<PortSofEvent> okClick, PortSofEvent portSofEvent = null) {
            // 停用清單區域
            pList.IsEnabled = false;
            // The editor data is rebuilt on every open from the event (null for a new one) plus
            // the view model's SofDate and SurveyMode, so no earlier target is reused.
            ucEvent.TargetEvent = ucEvent.BuildEventControlData(portSofEvent, ViewModel.SofDate, ViewModel.SurveyMode);
            ucEvent.OkClick = okClick;
            // 顯示編輯器
            ucEvent.Visibility = Visibility.Visible;
            // 開啟編輯器
            ucEvent.ActiveEditor();
            // CancelClick is assigned only after ActiveEditor has run, so it is not yet set during
            // that call.
            ucEvent.CancelClick = () => { CloseEventEditor(); };
        }
        /// <summary>
        /// 關閉Event編輯區域
        /// </summary>
        private void CloseEventEditor() {
            // 隱藏編輯器
            ucEvent.Visibility = Visibility.Collapsed;
            // Clearing the callbacks and target releases the closures and the event they captured,
            // ready for the next OpenEventEditor call.
            ucEvent.OkClick = null;
            ucEvent.CancelClick = null;
            ucEvent.TargetEvent = null;
            // 啟用清單區域
            pList.IsEnabled = true;
        }
        /// <summary>
        /// 執行刪除
        /// </summary>
        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e) {
            PortSofEvent selectedEvent0 = CheckSelectedEvent();
            if (selectedEvent0 != null) {
                // Deletion happens only after the user confirms the localized prompt.
                if (this.Confirm(i18n.Voyage.DeleteEventConfirm)) {
                    ViewModel.DeleteEvent(selectedEvent0);
                }
            }
        }
        private PortSofEvent CheckSelectedEvent() {
            // No focused row and a focused row of another type are handled alike: both fail the
            // type test and produce the warning.
            Object selected0 = gEvent.GetFocusedRow();
            if (selected0 is PortSofEvent selectedEvent)
            {
                return selectedEvent;
            } else
            {
                this.Warning(i18n.BASE.SelectItemPlz);
            }
            return null;
        }
        private void UcPortSofEvent_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e) {
            // Hiding or showing the control, or switching it to another view model, closes any
            // open editor and re-enables the list, so an edit cannot carry over to a different
            // data context.
            CloseEventEditor();
        }
        private void UcPortSofEvent_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {
            CloseEventEditor();
        }
        /// <summary>
        /// 執行上移
        /// </summary>
        private void BtnMoveUp_ItemClick(object sender, ItemClickEventArgs e) {
            PortSofEvent selectedEvent0 = CheckSelectedEvent();
            if (selectedEvent0 != null) {
                ViewModel.MoveUpItem(selectedEvent0);
            }
        }
        /// <summary>
        /// 執行下移
        /// </summary>
        private void BtnMoveDown_ItemClick(object sender, ItemClickEventArgs e) {
            PortSofEvent selectedEvent0 = CheckSelectedEvent();
            if (selectedEvent0 != null) {
                ViewModel.MoveDownItem(selectedEvent0);
            }
        }
        /// <summary>
        /// 清單Item變更事件
        /// </summary>
        private void GEvent_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) {
            // Keeps the view model's selected item in step with the grid's current row.
            ViewModel.SetSelectedItem(e.NewItem);
        }
        /// <summary>
        /// 清單能否獲的Focus
        /// </summary>
        private void GEvent_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e) {

            // Gaining keyboard focus restores the grid's current item as the selection; losing
            // focus calls SetSelectedItem with no argument.
            if (e.NewValue is bool focus && focus) {
                ViewModel.SetSelectedItem(gEvent.CurrentItem);
            } else {
                ViewModel.SetSelectedItem();
            }
        }
        /// <summary>
        /// 新增抵達紀錄，定錨至抵達點
        /// </summary>
        private void BtnAddArrivalRecord_ItemClick(object sender, ItemClickEventArgs eventArgs) {
            // CheckRecordEventDuplicated returns true when adding may go ahead; a missing
            // arrivalTime is compared as default(DateTime), midnight on 1 January of year 1.
            if (CheckRecordEventDuplicated(PortSofEventMainType.Arrival, ViewModel.SofDate.arrivalTime ?? new DateTime())) {
                PortSofEvent portSofEvent = ViewModel.AddPreMapEvent(PortSofEventMainType.Arrival);
                // The new record is focused so the user lands on it in the list.
                gEvent.FocusOnRow(portSofEvent);
            }
        }
        /// <summary>
        /// 新增開航紀錄，定錨至開航點
        /// </summary>
        private void BtnAddDepartureRecord_ItemClick(object sender, ItemClickEventArgs e) {
            // Same flow as arrival; a missing departureTime is compared as default(DateTime).
            if (CheckRecordEventDuplicated(PortSofEventMainType.Departure, ViewModel.SofDate.departureTime ?? new DateTime())) {
                PortSofEvent portSofEvent = ViewModel.AddPreMapEvent(PortSofEventMainType.Departure);
                gEvent.FocusOnRow(portSofEvent);
            }
        }
        /// <summary>
        /// 檢查同主類型、開始時間同時相同的紀錄
        /// </summary>
        private bool CheckRecordEventDuplicated(PortSofEventMainType mainType, DateTime startTime) {
            // The first match wins, so if several events share the type and time, only that first
            // one is focused on refusal.
            PortSofEvent duplicateRecord = ViewModel.events.FirstOrDefault(e => IsSameRec(e, mainType, startTime));
            if (duplicateRecord == null) {
                return true;
            }
            string startTimeString = DateTimeFormatterUtils.FormatDateUnambiguous(startTime, DateTimeFormatConverter.MonthdayWithTime);
            // Confirming allows the duplicate; refusing focuses the existing record and returns
            // false, so the caller adds nothing.
            if (this.Confirm(string.Format(
                        i18n.PORT_SOF.DuplicateEventConfirm, mainType, startTimeString
                    ))) {
                return true;
            }
            gEvent.FocusOnRow(duplicateRecord);
            return false;
        }
        private bool IsSameRec(PortSofEvent e, PortSofEventMainType mainType, DateTime startTime) {
            // Events whose StartHoursTime is null never count as duplicates.
            DateTime? eStartTime = e.StartHoursTime();
            if (e.mainType != mainType)
            {
                return false;
            };
            if (eStartTime == null)
            {
                return false;
            }
            // DateTime equality compares exact ticks, so 08:00:00 and 08:00:30 are not treated as
            // the same record.
            return ((DateTime) eStartTime).Equals(startTime);
        }
    }
}
