/*
 * Code-behind for a DevExpress scheduler shown in month view over a BalancingWeeklyStatisticsVM,
 * which refreshes whenever such a view model arrives as DataContext. Dependency properties control
 * which appointments the filter keeps and which week rows count as expanded. Clicks raised by the
 * inner appointment controls are re-raised as this control's own events. Expanding or collapsing a
 * day cell changes its headline items at once, while the week-index update is queued on the
 * dispatcher.
 */
using DevExpress.Xpf.Scheduling;
using DevExpress.Xpf.Scheduling.VisualData;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.ViewModel.Balancing;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class BalancingSchedulerControl
    {
        public static readonly DependencyProperty UsePaymentOnlyProperty =
            DependencyProperty.Register(nameof(UsePaymentOnly), typeof(bool), typeof(BalancingSchedulerControl), new PropertyMetadata(false));
        public static readonly DependencyProperty UseExportThemeProperty =
            DependencyProperty.Register(nameof(UseExportTheme), typeof(bool), typeof(BalancingSchedulerControl), new PropertyMetadata(false));
        public static readonly DependencyProperty AllowExpandCellProperty =
            DependencyProperty.Register(nameof(AllowExpandCell), typeof(bool), typeof(BalancingSchedulerControl), new PropertyMetadata(true));

        /// <summary>
        /// The metadata default is a single collection shared by every instance, so the constructor
        /// replaces it per control.
        /// </summary>
        public static readonly DependencyProperty ExpandedWeekIndexesProperty =
            DependencyProperty.Register(nameof(ExpandedWeekIndexes), typeof(ObservableCollection<int>),
                typeof(BalancingSchedulerControl), new PropertyMetadata(new ObservableCollection<int>()));

        /// <summary>
        /// Hard cast, so it throws if DataContext holds another type.
        /// </summary>
        private BalancingWeeklyStatisticsVM ViewModel => (BalancingWeeklyStatisticsVM)DataContext;

        /// <summary>
        /// Reflects the week count last assigned in RefreshView.
        /// </summary>
        public int SchedulerWeekCount => monthView.WeekCount;

        public bool UsePaymentOnly
        {
            get => (bool)GetValue(UsePaymentOnlyProperty);
            set => SetValue(UsePaymentOnlyProperty, value);
        }

        public bool UseExportTheme
        {
            get => (bool)GetValue(UseExportThemeProperty);
            set => SetValue(UseExportThemeProperty, value);
        }

        public bool AllowExpandCell
        {
            get => (bool)GetValue(AllowExpandCellProperty);
            set => SetValue(AllowExpandCellProperty, value);
        }

        public ObservableCollection<int> ExpandedWeekIndexes
        {
            get => (ObservableCollection<int>)GetValue(ExpandedWeekIndexesProperty);
            set => SetValue(ExpandedWeekIndexesProperty, value);
        }

        public event EventHandler<(DateTime date, bool isOver)> OnDayClick;
        public event EventHandler<(AccountInfo, DateTime)> CalendarAccountClick;

        public BalancingSchedulerControl()
        {
            // Done before InitializeComponent so XAML bindings never see the shared default
            // collection.
            SetValue(ExpandedWeekIndexesProperty, new ObservableCollection<int>());
            InitializeComponent();
        }

        private void UcBalancingScheduler_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is BalancingWeeklyStatisticsVM)
            {
                Refresh();
            }
        }

        public void SetFocus()
        {
            scheduler.Focus();
        }

        public void RefreshView()
        {
            // A default start date falls back to the first date of the current year-week.
            var date = ViewModel.SelectedWeek.StartDate.OrNullIfDefault()
                ?? DateTime.Today.GetFirstYearWeekDate();

            var selectedDates = date.BuildRange(ViewModel.EndDate);

            scheduler.Start = date;
            scheduler.GoToMonth();
            // Sizes the month view to cover every week from the start date to the last date of the
            // range up to EndDate, measured with the scheduler's first day of week.
            monthView.WeekCount = DateUtils.GetWeeks(date, selectedDates.Last(), scheduler.FirstDayOfWeek);
            // Week indexes from the previous layout are cleared, because the week count may have
            // changed.
            ExpandedWeekIndexes.Clear();
            SetExpandedWeekIndexes();
        }

        private void Scheduler_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Marking the event handled suppresses the scheduler's built-in popup menu.
            e.Handled = true;
        }

        private void BalancingAppointmentControl_OnDayClick(object sender, (DateTime, bool) e)
        {
            // Re-raised with this control as sender, so subscribers do not depend on the inner
            // appointment control.
            OnDayClick?.Invoke(this, e);
        }

        private void BalancingAppointmentControl_AccountClick(object sender, (AccountInfo, DateTime) e)
        {
            CalendarAccountClick?.Invoke(this, e);
        }

        private void Scheduler_FilterAppointment(object sender, FilterAppointmentEventArgs e)
        {
            // Unboxing requires both custom fields to hold boxed bools, otherwise these casts
            // throw.
            var isScheduler = (bool)e.Appointment.CustomFields["IsScheduler"];
            var settings = (bool)e.Appointment.CustomFields["Settings"];

            // Items that are not scheduler items are never cancelled; scheduler items are always
            // cancelled under UsePaymentOnly, and otherwise only when Settings is false. For
            // example, IsScheduler=true, UsePaymentOnly=false, Settings=true gives Cancel=false.
            e.Cancel = !isScheduler
                    ? false
                    : UsePaymentOnly
                        ? true
                        : !settings;
        }

        private void DayCellExpander_Expanded(object sender, RoutedEventArgs e)
        {
            var expander = sender as Expander;
            var selectedCellVM = expander?.DataContext as MonthCellViewModel;
            if (selectedCellVM == null)
            {
                return;
            }

            var calendarItems = scheduler.DataSource?.AppointmentsSource as ObservableCollection<CalendarItem>;
            if (calendarItems == null)
            {
                return;
            }

            // Only headline items on the expanded cell's date are forced open.
            foreach (var i in calendarItems.Where(i => i.Date == selectedCellVM.DateTime && i.IsHeadline))
                i.IsForceExpanded = true;

            var selectedWeekVM = expander.Tag as WeekDaysViewModel;
            if (selectedWeekVM != null)
            {
                // Background priority runs the week update after the current event and pending
                // rendering work finish.
                Application.Current.Dispatcher.BeginInvoke(new Action(() => ExpandWeek(selectedWeekVM.Index)), DispatcherPriority.Background);
            }
        }

        private void DayCellExpander_Collapsed(object sender, RoutedEventArgs e)
        {
            var expander = sender as Expander;
            var selectedCellVM = expander?.DataContext as MonthCellViewModel;
            if (selectedCellVM == null)
                return;

            var calendarItems = scheduler.DataSource?.AppointmentsSource as ObservableCollection<CalendarItem>;
            if (calendarItems == null)
                return;

            foreach (var i in calendarItems.Where(i => i.Date == selectedCellVM.DateTime && i.IsHeadline))
                i.IsForceExpanded = false;

            var selectedWeekVM = expander.Tag as WeekDaysViewModel;
            if (selectedWeekVM != null)
            {
                // Deferred the same way as expansion, so both paths update week indexes in the
                // same order relative to layout.
                Application.Current.Dispatcher.BeginInvoke(new Action(() => CollapseWeek(selectedWeekVM.Index)), DispatcherPriority.Background);
            }
        }

        private void CollapseWeek(int weekIndex)
        {
            // Removes only the first matching index; an absent index leaves the collection
            // unchanged.
            ExpandedWeekIndexes.Remove(weekIndex);
            SetExpandedWeekIndexes();
        }

        public void ExpandWeeks()
        {
            // A new instance is assigned rather than filling the old one, so bindings pick up a
            // fresh collection.
            ExpandedWeekIndexes = GetExpandedWeekIndexes();
            SetExpandedWeekIndexes();
        }

        public void CollapseWeeks()
        {
            ExpandedWeekIndexes = new ObservableCollection<int>();
            SetExpandedWeekIndexes();
        }

        private ObservableCollection<int> GetExpandedWeekIndexes()
        {
            var weekIndexes = new ObservableCollection<int>();
            // Lists every week row, e.g. WeekCount 5 gives indexes 0 through 4.
            for (int wi = 0; wi < monthView.WeekCount; wi++)
            {
                weekIndexes.Add(wi);
            }
            return weekIndexes;
        }
    }
}
