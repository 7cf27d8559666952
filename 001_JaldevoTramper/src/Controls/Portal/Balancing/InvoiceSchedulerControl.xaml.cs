/*
 * Hosts a DevExpress month scheduler that shows invoice calendar items from an InvoiceCalendarVM
 * and tracks which week rows are expanded. When the data context becomes that view model,
 * RefreshView sets the start date and the week count, clears the expanded set and calls
 * SetForecastCache. Day-cell expanders flip the PaidOnlyFilter flag on items of the cell's
 * account, and Scheduler_FilterAppointment reads that flag to decide visibility; the expanders
 * then queue a week expand or collapse on the dispatcher. Clicks from appointment templates are
 * raised again as this control's own events.
 */
using DevExpress.Xpf.Scheduling;
using DevExpress.Xpf.Scheduling.VisualData;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class InvoiceSchedulerControl : System.Windows.Controls.UserControl
    {
        public InvoiceSchedulerControl()
        {
            InitializeComponent();
            // The registered default is one collection object shared by every instance, so each
            // control gets its own here, and Clear or Remove on one control leaves the others
            // untouched.
            SetCurrentValue(ExpandedWeekIndexesProperty, new ObservableCollection<int>());
        }

        #region Dependency Properties

        public static readonly DependencyProperty UsePaymentOnlyProperty = DependencyProperty.Register(
            "UsePaymentOnly",
            typeof(bool),
            typeof(InvoiceSchedulerControl),
            new PropertyMetadata(false));

        public bool UsePaymentOnly
        {
            get => (bool)GetValue(UsePaymentOnlyProperty);
            set => SetValue(UsePaymentOnlyProperty, value);
        }

        public static readonly DependencyProperty UseExportThemeProperty = DependencyProperty.Register(
            "UseExportTheme",
            typeof(bool),
            typeof(InvoiceSchedulerControl),
            new PropertyMetadata(false));

        public bool UseExportTheme
        {
            get => (bool)GetValue(UseExportThemeProperty);
            set => SetValue(UseExportThemeProperty, value);
        }

        public static readonly DependencyProperty AllowExpandCellProperty = DependencyProperty.Register(
            "AllowExpandCell",
            typeof(bool),
            typeof(InvoiceSchedulerControl),
            new PropertyMetadata(true));

        public bool AllowExpandCell
        {
            get => (bool)GetValue(AllowExpandCellProperty);
            set => SetValue(AllowExpandCellProperty, value);
        }

        public static readonly DependencyProperty ExpandedWeekIndexesProperty =
            DependencyProperty.Register(
                "ExpandedWeekIndexes",
                typeof(ObservableCollection<int>),
                typeof(InvoiceSchedulerControl),
                new PropertyMetadata(new ObservableCollection<int>()));

        public ObservableCollection<int> ExpandedWeekIndexes
        {
            get => (ObservableCollection<int>)GetValue(ExpandedWeekIndexesProperty);
            set => SetValue(ExpandedWeekIndexesProperty, value);
        }

        #endregion

        #region Accessors
        /// <summary>
        /// A direct cast: it throws when DataContext holds another type and yields null when
        /// DataContext is null, so callers of RefreshView need the view model already set.
        /// </summary>
        private InvoiceCalendarVM ViewModel => (InvoiceCalendarVM)DataContext;

        public int SchedulerWeekCount => monthView.WeekCount;

        #endregion

        #region Events

        public event EventHandler<(DateTime date, bool isPayment)> OnDayClick;
        public event EventHandler<(AccountInfo accountInfo, DateTime date)> CalendarAccountClick;

        #endregion

        #region Methods

        private void UcScheduler_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A null or foreign data context is ignored and the last rendered view stays as it
            // was.
            if (e.NewValue is InvoiceCalendarVM)
            {
                RefreshView();
            }
        }

        public void SetFocus()
        {
            scheduler.Focus();
        }

        public void RefreshView()
        {
            // With no StartDate, today's date without its time part is used.
            var startDate = ViewModel.StartDate ?? DateTime.Now.Date;
            var weekDays = startDate.GetMonthDays(ViewModel.WeekDays);

            // Start is set before RefreshData so the data reload uses the new month.
            scheduler.Start = startDate;
            scheduler.RefreshData();
            monthView.WeekCount = startDate.GetWeekCount(weekDays.Last(), scheduler.FirstDayOfWeek);
            // Stored indexes point at rows of the earlier layout, so they are dropped once the
            // week count may have changed.
            ExpandedWeekIndexes.Clear();
            SetForecastCache();
        }

        private void Scheduler_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            e.Menu.ShowCaption = false;
        }

        private void UcAppointment_OnDayClick(object sender, (DateTime, bool) e)
        {
            // Passes the child's (date, isPayment) tuple on unchanged, with this control as the
            // sender.
            OnDayClick?.Invoke(this, e);
        }

        private void UcAppointment_AccountClick(object sender, (AccountInfo, DateTime) e)
        {
            CalendarAccountClick?.Invoke(this, e);
        }

        private void Scheduler_FilterAppointment(object sender, FilterAppointmentEventArgs e)
        {
            bool isCalculated = (bool)e.Appointment.CustomFields["CalculatedOnlyFilter"];
            bool isPaid = (bool)e.Appointment.CustomFields["PaidOnlyFilter"];

            // Works out as isCalculated && (AllowExpandCell || !isPaid). For example, isCalculated
            // true, AllowExpandCell false and isPaid true hides the item. An item with
            // isCalculated false is hidden whatever the other flags are.
            e.Visible = !isCalculated ? false :
                        AllowExpandCell ? true :
                        isPaid == false;
        }

        private void DayCellExpander_Expanded(object sender, RoutedEventArgs e)
        {
            var expanderControl = sender as Expander;

            if (expanderControl == null)
            {
                return;
            }

            var selectedCellVM = expanderControl.GetValue(DataContextProperty) as MonthCellViewModel;
            if (selectedCellVM == null)
            {
                return;
            }

            var dataSource = scheduler.DataSource?.AppointmentsSource as ObservableCollection<InvoiceCalendarViewItem>;
            if (dataSource == null)
            {
                return;
            }

            // Only items of the cell's account that are not yet flagged are touched. Items already
            // set to true are skipped, so expanding twice changes nothing.
            foreach (var item in dataSource.Where(i => i.AccountInfo == selectedCellVM.AccountInfo && i.PaidOnlyFilter == false))
            {
                item.PaidOnlyFilter = true;
            }

            // NOTE: Afterwards set expansion.
            var selectedWeekVM = expanderControl.Tag as WeekDaysViewModel;
            // When the expander's Tag holds no WeekDaysViewModel, the method returns here. The
            // flags set above stay set and no week is expanded.
            if (selectedWeekVM == null)
            {
                return;
            }

            // Dispatcher.Invoke blocks until the queued call has run. Background priority lets
            // pending higher-priority work, such as the filter changes from the flag updates
            // above, go first.
            Application.Current.Dispatcher.Invoke(() => ExpandWeek(selectedWeekVM.WeekIndex), System.Windows.Threading.DispatcherPriority.Background);
        }

        private void DayCellExpander_Collapsed(object sender, RoutedEventArgs e)
        {
            var expanderControl = sender as Expander;
            if (expanderControl == null)
            {
                return;
            }

            var selectedCellVM = expanderControl.GetValue(DataContextProperty) as MonthCellViewModel;
            if (selectedCellVM == null)
            {
                return;
            }

            var dataSource = scheduler.DataSource?.AppointmentsSource as ObservableCollection<InvoiceCalendarViewItem>;
            if (dataSource == null)
            {
                return;
            }

            // Mirrors the expand handler by resetting the flag on this account's items. Items of
            // other accounts keep their state.
            foreach (var item in dataSource.Where(i => i.AccountInfo == selectedCellVM.AccountInfo && i.PaidOnlyFilter == true))
            {
                item.PaidOnlyFilter = false;
            }

            // NOTE: Afterwards set expansion.
            var selectedWeekVM = expanderControl.Tag as WeekDaysViewModel;
            if (selectedWeekVM == null)
            {
                return;
            }

            Application.Current.Dispatcher.Invoke(() => CollapseWeek(selectedWeekVM.WeekIndex), System.Windows.Threading.DispatcherPriority.Background);
        }

        private void CollapseWeek(int weekIndex)
        {
            // Removing an index that is not in the set does nothing, so a repeated collapse is
            // harmless.
            ExpandedWeekIndexes.Remove(weekIndex);
            SetForecastCache();
        }

        public void ExpandWeeks()
        {
            // Replaces the whole collection rather than adding to it, which raises a property
            // change for anything bound to ExpandedWeekIndexes.
            ExpandedWeekIndexes = BuildWeekIndexes();
            SetForecastCache();
        }

        public void CollapseWeeks()
        {
            // Assigns a new empty collection instead of calling Clear, so bindings see a new value
            // just as they do in ExpandWeeks.
            ExpandedWeekIndexes = new ObservableCollection<int>();
            SetForecastCache();
        }
        #endregion
        #region Private Methods

        private ObservableCollection<int> BuildWeekIndexes()
        {
            var weekIndexes = new ObservableCollection<int>();
            // Yields every row index of the current month view. For example, WeekCount 5 gives {0,
            // 1, 2, 3, 4}, and WeekCount 0 gives an empty set.
            for (int weekIndex = 0; weekIndex < monthView.WeekCount; weekIndex += 1)
            {
                weekIndexes.Add(weekIndex);
            }

            return weekIndexes;
        }

        #endregion
    }
}
