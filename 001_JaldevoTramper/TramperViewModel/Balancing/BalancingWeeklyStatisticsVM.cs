using System;
using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The weekly statistics of the balancings and their chart.
    /// </summary>
    public class BalancingWeeklyStatisticsVM : INotifyPropertyChanged
    {
        private double initialChartBalance;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The balance the chart starts from.
        /// </summary>
        public double InitialChartBalance
        {
            get => initialChartBalance;
            set
            {
                initialChartBalance = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(InitialChartBalance)));
            }
        }
    
        public int WeekCount { get; private set; } = 1;

        public BalancingWeekItem SelectedWeek { get; private set; } = new BalancingWeekItem { StartDate = DateTime.Today };

        /// <summary>
        /// The last day shown: the selected week's start plus the weeks shown.
        /// </summary>
        public DateTime EndDate => SelectedWeek.StartDate.AddDays(7 * WeekCount - 1);

        public BalancingCalendar PaymentCalendar { get; } = new BalancingCalendar();

        public BalancingCalendar PayableCalendar { get; } = new BalancingCalendar();

        public void Initialize()
        {
            ClearParams();
        }

        public void ChangeSearchParams(DateTime startDate, int weekCount)
        {
            SelectedWeek = new BalancingWeekItem { StartDate = startDate.Date };
            WeekCount = weekCount;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedWeek)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(WeekCount)));
        }

        public void ClearParams()
        {
            ChangeSearchParams(DateTime.Today, 1);
        }

        public void Refresh()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PaymentCalendar)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PayableCalendar)));
        }

        /// <summary>
        /// The period the calendar shows.
        /// </summary>
        public BalancingCalendarSearchData Search => new BalancingCalendarSearchData
        {
            Period = new BalancingCalendarPeriod { Start = SelectedWeek.StartDate, End = EndDate },
        };
    }
}
