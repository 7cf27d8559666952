// Stand-in for DevExpress DateNavigator: holds values and raises events only.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.DateNavigator
{
    public class DateNavigator : Control
    {
        public static readonly DependencyProperty SelectedDatesProperty = DependencyProperty.Register(nameof(SelectedDates), typeof(IList<DateTime>), typeof(DateNavigator), new PropertyMetadata(default(IList<DateTime>)));
        public IList<DateTime> SelectedDates { get => (IList<DateTime>)GetValue(SelectedDatesProperty); set => SetValue(SelectedDatesProperty, value); }
        public static readonly DependencyProperty FocusedDateProperty = DependencyProperty.Register(nameof(FocusedDate), typeof(DateTime), typeof(DateNavigator), new PropertyMetadata(default(DateTime)));
        public DateTime FocusedDate { get => (DateTime)GetValue(FocusedDateProperty); set => SetValue(FocusedDateProperty, value); }
        public static readonly DependencyProperty StartDateProperty = DependencyProperty.Register(nameof(StartDate), typeof(DateTime), typeof(DateNavigator), new PropertyMetadata(default(DateTime)));
        public DateTime StartDate { get => (DateTime)GetValue(StartDateProperty); set => SetValue(StartDateProperty, value); }
        /// <summary>
        /// Never raised in this stub, even when SelectedDates is set, unlike DevExpress, which
        /// raises it whenever the selected dates change.
        /// </summary>
        public event EventHandler SelectedDatesChanged;
        public static readonly DependencyProperty DisplayDateProperty = DependencyProperty.Register(nameof(DisplayDate), typeof(DateTime), typeof(DateNavigator), new PropertyMetadata(default(DateTime)));
        public DateTime DisplayDate { get => (DateTime)GetValue(DisplayDateProperty); set => SetValue(DisplayDateProperty, value); }
        public static readonly DependencyProperty CalendarViewProperty = DependencyProperty.Register(nameof(CalendarView), typeof(DateNavigatorCalendarView), typeof(DateNavigator), new PropertyMetadata(default(DateNavigatorCalendarView), (d, e) => ((DateNavigator)d).CalendarViewChanged((DateNavigatorCalendarView)e.OldValue, (DateNavigatorCalendarView)e.NewValue)));
        public DateNavigatorCalendarView CalendarView { get => (DateNavigatorCalendarView)GetValue(CalendarViewProperty); set => SetValue(CalendarViewProperty, value); }
        public static readonly DependencyProperty AllowMouseFocusedDateChangeProperty = DependencyProperty.Register(nameof(AllowMouseFocusedDateChange), typeof(bool), typeof(DateNavigator), new PropertyMetadata(true));
        public bool AllowMouseFocusedDateChange { get => (bool)GetValue(AllowMouseFocusedDateChangeProperty); set => SetValue(AllowMouseFocusedDateChangeProperty, value); }
        protected virtual void CalendarViewChanged(DateNavigatorCalendarView oldState, DateNavigatorCalendarView newState) { }
    }
}
