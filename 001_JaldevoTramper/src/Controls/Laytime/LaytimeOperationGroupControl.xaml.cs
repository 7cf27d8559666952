/*
 * A WPF user control that shows laytime operation rows in a DevExpress grid and drives its look
 * from grid events: cell and row backgrounds come from three brushes read from application
 * resources, and repeated month, date and weekday text is blanked. A row's date is its EventTime
 * shifted by its TimeZone; it is compared with the previous visible row's EventTime shifted by the
 * same row's TimeZone. The first and last visible rows are treated as fixed rows. An edit button
 * opens a phrase dialog and passes a confirmed result to the DataContext's SaveLaytimePhrase.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Laytime;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Laytime;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// LaytimeOperationGroupControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class LaytimeOperationGroupControl : UserControl
    {
        #region 프로퍼티
        /// <summary>
        /// 읽기전용 여부
        /// </summary>
        public bool IsReadOnly
        {
            // Registered without metadata, so the value is false until something sets it.
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }
        /// <summary>
        /// 읽기전용 여부 프로퍼티
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(LaytimeOperationGroupControl));
        #endregion

        #region 그리드 색깔 관련 Brush
        // 리소스에서 Brush 3개를 가져옴
        private readonly Brush blockedBrush = (Brush)App.Current.FindResource("TramperLaytimeViewTableGridCell_Blocked_BackgroundKey");
        /// <summary>
        /// Field initializers run on every construction; FindResource throws if a key is absent
        /// from the application resources.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)App.Current.FindResource("TramperLaytimeViewTableGridCell_Calculated_BackgroundKey");
        private readonly Brush invalidBrush = (Brush)App.Current.FindResource("TramperLaytimeViewTableGridCell_Invalid_BackgroundKey");
        #endregion

        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public LaytimeOperationGroupControl()
        {
            InitializeComponent();
        }
        #endregion

        #region 이벤트 핸들러
        /// <summary>
        /// TimeTable Grid의 Row Background 색상 변경
        /// </summary>
        private void TvTimeTableView_CustomRowAppearance(object sender, CustomRowAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                // Rows in the selection states cast from 1 or 6 keep the grid's own background;
                // every other row gets the calculated brush.
                if (e.RowSelectionState == (SelectionState)1 || e.RowSelectionState == (SelectionState)6)
                    return;
                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }

        /// <summary>
        /// 합계 Grid
        /// </summary>
        private void TotalTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                // Every summary cell gets the same resource brush, looked up again on each event
                // rather than cached like the fields above.
                e.Result = (Brush)App.Current.FindResource(SeaAppearanceKeys.TableView_RowGroupHeader_BorderIndicatorBrush);
                e.Handled = true;
            }
        }

        /// <summary>
        /// TableView의 Cell의 Appearance 이벤트 핸들러
        /// </summary>
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                // Same selection-state exemption as the row handler, so highlighted cells keep
                // their default colour.
                if (e.RowSelectionState == (SelectionState)1 || e.RowSelectionState == (SelectionState)6)
                    return;
                SetCellBackground(e);
            }
        }
        #endregion


        #region 내부 함수

        /// <summary>
        /// TableView Cell의 Background 색상 변경
        /// </summary>
        private void SetCellBackground(CustomCellAppearanceEventArgs e)
        {
            // The checks run in priority order: a fixed first or last row stays blocked even if
            // IsInvalidRow would also return true for it.
            if (IsFixedRow(e.RowHandle))
            {
                e.Result = blockedBrush;
                e.Handled = true;
                return;
            }
            if (IsInvalidRow(e.RowHandle))
            {
                e.Result = invalidBrush;
                e.Handled = true;
                return;
            }
            // Allowed, used and saved values (M, H, D) plus the month, date, weekday and From
            // columns get the calculated brush; any other column falls through to blocked.
            if (e.Column == gcAllowedM || e.Column == gcAllowedH || e.Column == gcAllowedD ||
                e.Column == gcUsedM || e.Column == gcUsedH || e.Column == gcUsedD ||
                e.Column == gcSavedM || e.Column == gcSavedH || e.Column == gcSavedD ||
                e.Column == gcMonth || e.Column == gcDate || e.Column == gcDateOfWeek || e.Column == gcFrom)
            {
                e.Result = calculatedBrush;
                e.Handled = true;
                return;
            }
            e.Result = blockedBrush;
            e.Handled = true;
        }

        /// <summary>
        /// TableView Cell의 Display Text 변경
        /// </summary>
        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // On fixed rows only the From text is cleared; every other column keeps its default
            // text.
            if (IsFixedRow(e.RowHandle))
            {
                if (e.Column == gcFrom)
                    e.DisplayText = null;
                return;
            }

            // 시간 정보 가져옴
            LaytimeOperationActualItem timeTbl = GetTimeTalbItem(e.RowHandle);
            LaytimeOperationActualItem timeTblPrev = GetPrevTimeTalbItem(e.RowHandle);

            // 시간 정보가 있으면 월, 일, 요일표시
            DateTime? startBase = timeTbl == null ? null : GetPortTimeDate(timeTblPrev == null ? null : timeTblPrev.EventTime, timeTbl.TimeZone);
            DateTime? fromBase = timeTbl == null ? null : GetPortTimeDate(timeTbl.EventTime, timeTbl.TimeZone);
            if (e.Column == gcMonth)    // 월
            {
                int? startMonth = startBase == null ? null : (int?)startBase.Value.Month;
                int? fromMonth = fromBase == null ? null : (int?)fromBase.Value.Month;

                // In C# two null int? values compare equal, so a row with no item (both bases
                // null) has its text cleared, while a row whose previous item is missing keeps its
                // text because null differs from a month.
                if (startMonth != fromMonth) // 월이 다름
                    return;

                int? startDay = startBase == null ? null : (int?)startBase.Value.Day;
                int? fromDay = fromBase == null ? null : (int?)fromBase.Value.Day;

                // Example: with TimeZone +3h, events at 20:00 and 22:00 give 23:00 and 01:00,
                // which are different port days, so the text stays.
                if (startDay != fromDay) // 일자가 다름
                    return;

                e.DisplayText = null;
                return;
            }
            if (e.Column == gcDate || e.Column == gcDateOfWeek)    // 일자, 요일
            {
                int? startMonth = startBase == null ? null : (int?)startBase.Value.Month;
                int? fromMonth = fromBase == null ? null : (int?)fromBase.Value.Month;

                if (startMonth != fromMonth)
                    return;

                int? startDay = startBase == null ? null : (int?)startBase.Value.Day;
                int? fromDay = fromBase == null ? null : (int?)fromBase.Value.Day;

                if (startDay != fromDay)
                    return;

                int? startYear = startBase == null ? null : (int?)startBase.Value.Year;
                int? fromYear = fromBase == null ? null : (int?)fromBase.Value.Year;

                // Unlike the month column, the year is also compared before the date and weekday
                // text is cleared.
                if (startYear != fromYear)
                    return;

                e.DisplayText = null;
                return;
            }
            if (e.Column == gcFrom) // 시간 표시
            {
                // From text is cleared only when the row has an EventTime but no State; a missing
                // item or EventTime leaves the default text.
                if (timeTbl == null)
                    return;
                DateTime? date = timeTbl.EventTime;
                if (!date.HasValue)
                    return;
                bool? state = timeTbl.State;
                if (!state.HasValue)
                    e.DisplayText = null;
            }
        }

        /// <summary>
        /// RowHandle에 해당하는 Row가 고정된 Row인지 여부
        /// </summary>
        private bool IsFixedRow(int rowHandle)
        {
            int index = gcGridControl.GetRowIndexByRowHandle(rowHandle);
            // Index 0 and the last visible index count as fixed; a single-row grid matches the
            // first test.
            if (index == 0)
                return true;
            if (index == gcGridControl.VisibleRowCount - 1)
                return true;
            return false;
        }

        /// <summary>
        /// rowHandle에 리드 전의 항목
        /// </summary>
        private LaytimeOperationActualItem GetPrevTimeTalbItem(int rowHandle)
        {
            var rowIndex = gcGridControl.GetRowIndexByRowHandle(rowHandle);
            // A handle with no visible index (negative) also returns null, as does the first row.
            if (rowIndex <= 0)
                return null;
            var prevRowHandle = gcGridControl.GetRowHandleByVisibleIndex(rowIndex - 1);
            return GetTimeTalbItem(prevRowHandle);
        }

        /// <summary>
        /// rowHandle에 리드 후의 항목
        /// </summary>
        private LaytimeOperationActualItem GetNextTimeTalbItem(int rowHandle)
        {
            var rowIndex = gcGridControl.GetRowIndexByRowHandle(rowHandle);
            // The last visible row has no successor, so null is returned.
            if (rowIndex >= gcGridControl.VisibleRowCount - 1)
                return null;
            var nextRowHandle = gcGridControl.GetRowHandleByVisibleIndex(rowIndex + 1);
            return GetTimeTalbItem(nextRowHandle);
        }

        /// <summary>
        /// rowHandle의 시간 정보를 반환
        /// </summary>
        private LaytimeOperationActualItem GetTimeTalbItem(int rowHandle)
        {
            // Returns null for rows whose object is not a LaytimeOperationActualItem.
            return gcGridControl.GetRow(rowHandle) as LaytimeOperationActualItem;
        }

        /// <summary>
        /// date 항목이 Port 시간으로 DateTime 반환
        /// </summary>
        /// <param name="date">기준 시간</param>
        /// <param name="timeZone">Port 시간</param>
        private DateTime? GetPortTimeDate(DateTime? date, TimeSpan timeZone)
        {
            if (!date.HasValue)
                return null;
            // Example: 22:30 with a +09:00 zone gives 07:30 on the following day, which is what
            // moves a row onto a new port date.
            return date.Value.Add(timeZone);
        }

        /// <summary>
        /// ViewPhrase Edit 창 호출
        /// </summary>
        private void BtnEditLaytimePhrase_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is positioned relative to the clicked button with a 10, 10 offset.
            PositionWindow positionWindow = Window.GetWindow(this).SetWindowPosition(sender as SimpleButton, 10, 10);

            // 편집 윈도우 호출
            LaytimePhraseEditDialog editDialog = new LaytimePhraseEditDialog(positionWindow);
            // If the label content is not a string, the dialog starts with an empty phrase.
            editDialog.SetInitialPhrase((LbLaytimePhrase.Content as string) ?? "");
            bool? dialogResult = editDialog.ShowDialog();
            // Only an explicit true result saves; a false or null result leaves the phrase
            // unchanged.
            if (dialogResult.HasValue)
            {
                if (dialogResult.Value == true)
                {
                    // 변경후 저장
                    (this.DataContext as LaytimeOperationGroupVM).SaveLaytimePhrase(editDialog.LaytimePharse);
                }
            }
        }
        #endregion
    }
}
