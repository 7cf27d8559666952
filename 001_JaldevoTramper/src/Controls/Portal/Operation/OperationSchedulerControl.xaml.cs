/*
 * Hosts a DevExpress month scheduler whose DataContext is an OperationCalendarVM, and keeps the
 * scheduler's layout in step with that view model. When a new view model arrives, RefreshView sets
 * the start date and week count, collapses all weeks and reloads the data. Appointment filtering
 * hides items by their first resource. A mouse-down on an appointment sets the view model's
 * selected order, and day clicks are passed on through OnDayClick. Day-cell expanders flag the
 * appointments in their column and update ExpandedWeekIndexes on deferred dispatcher calls.
 */
using DevExpress.Xpf.Scheduling;
using DevExpress.Xpf.Scheduling.VisualData;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.ViewModel.Order;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.Portal.Operation
{
    /// <summary>
    /// OperationSchedulerControl.xaml 的交互逻辑
    /// </summary>
    public partial class OperationSchedulerControl : UserControl
    {
        public int SchedulerWeekCount => monthView.WeekCount;

        /// <summary>
        /// Defaults to false; when true, FilterAppointment also shows appointments whose first
        /// resource reads as an actualized order.
        /// </summary>
        public static readonly DependencyProperty UseExportThemeProperty =
            DependencyProperty.Register(nameof(UseExportTheme), typeof(bool), typeof(OperationSchedulerControl), new PropertyMetadata(false));

        public bool UseExportTheme
        {
            get => (bool)GetValue(UseExportThemeProperty);
            set => SetValue(UseExportThemeProperty, value);
        }

        public static readonly DependencyProperty AllowExpandCellProperty =
            DependencyProperty.Register(nameof(AllowExpandCell), typeof(bool), typeof(OperationSchedulerControl), new PropertyMetadata(true));

        public bool AllowExpandCell
        {
            get => (bool)GetValue(AllowExpandCellProperty);
            set => SetValue(AllowExpandCellProperty, value);
        }

        public static readonly DependencyProperty ExpandedWeekIndexesProperty =
            DependencyProperty.Register(nameof(ExpandedWeekIndexes), typeof(ObservableCollection<int>), typeof(OperationSchedulerControl), new PropertyMetadata(new ObservableCollection<int>()));
        public ObservableCollection<int> ExpandedWeekIndexes
        {
            get => (ObservableCollection<int>)GetValue(ExpandedWeekIndexesProperty);
            set => SetValue(ExpandedWeekIndexesProperty, value);
        }

        /// <summary>
        /// Lists every week index of the current month view, 0 through WeekCount - 1; with
        /// WeekCount 5 it yields 0, 1, 2, 3, 4.
        /// </summary>
        private ObservableCollection<int> BuildExchandedWeekIndexes()
        {
            var list = new ObservableCollection<int>();
            for (var i = 0; i < monthView.WeekCount; i++)
            {
                list.Add(i);
            }

            return list;
        }

        /// <summary>
        /// Direct cast: a DataContext of any other type throws InvalidCastException.
        /// </summary>
        private OperationCalendarVM ViewModel => (OperationCalendarVM)DataContext;

        public event EventHandler<DateTime> OnDayClick;

        public OperationSchedulerControl()
        {
            // The metadata default is one collection shared by every instance, so each control is
            // given its own collection before InitializeComponent runs.
            SetValue(ExpandedWeekIndexesProperty, new ObservableCollection<int>());
            InitializeComponent();
        }

        private void UcScheduler_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is OperationCalendarVM)
            {
                RefreshView();
            }
        }

        public void RefreshView()
        {
            // Without a BeginDate the view starts today.
            var startDay = ViewModel.ViewDatePeriodVM.BeginDate ?? DateTime.Today;
            var viewDays = startDay.GetDays(ViewModel.ViewDays);

            scheduler.Start = startDay;
            // The week count covers the days from the start day to the last listed day, split on
            // the scheduler's FirstDayOfWeek; the list from GetDays must not be empty, since Last
            // throws on an empty sequence.
            monthView.WeekCount = CalendarHelper.GetWeekCount(startDay, viewDays.Last(), scheduler.FirstDayOfWeek);

            // A new period starts with every week collapsed, and layout is updated before the
            // scheduler reloads its data.
            ExpandedWeekIndexes.Clear();
            UpdateLayout();
            scheduler.RefreshData();
        }

        public void SetFocus()
        {
            scheduler.Focus();
        }

        private void Scheduler_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu still opens, but disabled, so none of its commands can be used.
            e.Menu.IsEnabled = false;
        }

        private void Scheduler_FilterAppointment(object sender, FilterAppointmentEventArgs e)
        {
            // Only the first resource is examined; a missing resource or one of another type gives
            // false.
            var appStatus = (bool)((e.SchedulerAppointment.Appointment.Resources.FirstOrDefault() as ViewItemPhase)?.IsActualized ?? false);
            var appOrder = (bool)((e.SchedulerAppointment.Appointment.Resources.FirstOrDefault() as ViewItemOrder)?.IsActualized ?? false);
            // Visible only when the phase flag is set; if the order flag is also set, it shows
            // only under the export theme. For example, phase true and order false shows, while
            // phase true and order true shows only when UseExportTheme is true.
            e.Visible = appStatus && (UseExportTheme || appOrder == false);
        }

        private void UcAppointment_OnDayClick(object sender, DateTime e)
        {
            // Copying to a local means a handler removed between the null check and the call
            // cannot cause a null reference.
            var onDayClick = OnDayClick;
            onDayClick?.Invoke(this, e);
        }
        void Scheduler_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Walks up from the clicked element to the month appointment control that contains it,
            // if any.
            var isMove = VisualTreeHelpers.FindAncestorByType<MonthAppointmentControl>((FrameworkElement)e.OriginalSource);
            if ((isMove != null))
            {
                //查看是否已经添加过事件处理程序 
                bool isHasHandler = isMove.GetType().GetField("MouseLeftButtonDownEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null) is RoutedEvent;

                //如果没有添加过则添加 
                if (isHasHandler)
                {
                    // Registered with handledEventsToo set to true, so the handler still runs when
                    // the appointment control has already marked this mouse event handled.
                    isMove.AddHandler(e.RoutedEvent, new RoutedEventHandler(AppointmentOne_MouseDown), true);
                }
                else
                {
                    isMove.PreviewMouseDown += AppointmentOne_MouseDown;
                }
            }
        }

        void AppointmentOne_MouseDown(object sender, RoutedEventArgs e)
        {
            MonthAppointmentControl gv = sender as MonthAppointmentControl;
            var clickCount = e.GetType().GetProperty("ClickCount").GetValue(e);

            try
            {
                // The appointment control's DataContext is the Appointment; its first resource
                // with ItemType "Order" becomes the selected item, or null when no resource is an
                // order item.
                var appt = (gv.DataContext as Appointment);
                var opearteItem = appt.Resources.FirstOrDefault(i => (i as ViewItemBase)?.ItemType == "Order");
                ViewModel.SelectedScheduleItem = opearteItem as ViewItemOrder;

            }
            catch (Exception ex)
            {
                // Errors whose message contains this text are swallowed; any other error is shown
                // in an error dialog.
                if (ex.Message.Contains("No such support for type"))
                {
                    //do nothing;
                }
                else
                {
                    StandardActions.ShowDialogErr(this, ex.Message);
                }
            }
        }

		public void ExpandWeeks()
        {
            // Assigns a new collection rather than filling the current one, so the dependency
            // property reports a change and bindings see every week expanded.
            ExpandedWeekIndexes = BuildExchandedWeekIndexes();
            UpdateLayout();
        }

        private void DayCellExpander_Expanded(object sender, RoutedEventArgs e)
        {
            if (sender is Expander expander)
            {
                MonthCellViewModel selectedCellVM = expander.DataContext as MonthCellViewModel;
                if (selectedCellVM != null && scheduler.DataSource?.AppointmentsSource is ObservableCollection<OperationCalendarViewItem> dataSource)
                {
                    // Copies the current indexes, appends the new one and drops a duplicate while
                    // keeping first-seen order: {1, 3} plus 2 gives {1, 3, 2}, and {1, 3} plus 3
                    // stays {1, 3}.
                    IEnumerable<int> GetAllExpandedWeekIndexesInSameDayColumn(int weekIndex)
                    {
                        var list = ExpandedWeekIndexes.ToList();
                        list.Add(weekIndex);
                        return list.Distinct();
                    }

                    // Appointments in the expanded cell's column, except those in row 0, are
                    // flagged as assistants; collapsing clears the same flag.
                    var appointsInSelectColumn = dataSource.Where(i => i.ColumnIndex == selectedCellVM.ColumnIndex && i.RowIndex > 0);
                    foreach (var appoint in appointsInSelectColumn)
                    {
                        appoint.IsAssistant = true;
                    }

                    if (expander.Tag is WeekDaysViewModel selectedWeekVM)
                    {
                        var weekIndex = selectedWeekVM.Week.WeekIndex;
                        // Queued at Background priority, which is below layout and render, so it
                        // runs after the expander finishes its current work; it builds a new
                        // collection and assigns it to the property.
                        Application.Current.Dispatcher.BeginInvoke(new Action(() => ExpandedWeekIndexes = new ObservableCollection<int>(GetAllExpandedWeekIndexesInSameDayColumn(weekIndex))), DispatcherPriority.Background);
                    }
                }
            }
        }

        private void DayCellExpander_Collapsed(object sender, RoutedEventArgs e)
        {
            if (sender is Expander expander)
            {
                MonthCellViewModel selectedCellVM = expander.DataContext as MonthCellViewModel;
                if (selectedCellVM != null && scheduler.DataSource?.AppointmentsSource is ObservableCollection<OperationCalendarViewItem> dataSource)
                {
                    var appointsInSelectColumn = dataSource.Where(i => i.ColumnIndex == selectedCellVM.ColumnIndex && i.RowIndex > 0);
                    foreach (var appoint in appointsInSelectColumn)
                    {
                        appoint.IsAssistant = false;
                    }

                    if (expander.Tag is WeekDaysViewModel selectedWeekVM)
                    {
                        var weekIndex = selectedWeekVM.Week.WeekIndex;
                        // Unlike expanding, collapsing edits the existing collection in place,
                        // where Remove does nothing if the index is absent, and then forces a
                        // layout pass, also at Background priority.
                        Application.Current.Dispatcher.BeginInvoke(new Action(() => { ExpandedWeekIndexes.Remove(weekIndex); UpdateLayout(); }), DispatcherPriority.Background);
                    }
                }
            }
        }
    }
}
