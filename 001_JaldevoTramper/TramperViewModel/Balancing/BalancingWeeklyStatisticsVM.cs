using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Balancing;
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

        /// <summary>
        /// The balancings the statistics are worked out from; the stored ones unless the list gives them.
        /// </summary>
        public Func<IEnumerable<BalancingItem>> Source { get; set; } = () => BalancingRecords.List();

        public void Refresh() => Refresh(Source());

        /// <summary>
        /// Puts each balancing due in the weeks shown on its day: receivables on the payment calendar,
        /// payables on the payable calendar; the chart starts from the balance of what fell due before.
        /// </summary>
        public void Refresh(IEnumerable<BalancingItem> rows)
        {
            var start = SelectedWeek.StartDate.Date;
            var list = rows.Where(item => item.DueDate.HasValue).ToList();
            InitialChartBalance = list.Where(item => item.DueDate.Value.Date < start).Sum(item => item.ReceivableBalance - item.PayableBalance);
            Fill(PaymentCalendar, list.Where(item => item.ReceivableBalance != 0), start);
            Fill(PayableCalendar, list.Where(item => item.PayableBalance != 0), start);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PaymentCalendar)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PayableCalendar)));
        }

        private void Fill(BalancingCalendar calendar, IEnumerable<BalancingItem> rows, DateTime start)
        {
            calendar.Items.Clear();
            foreach (var day in rows.Where(item => item.DueDate.Value.Date >= start && item.DueDate.Value.Date <= EndDate).GroupBy(item => item.DueDate.Value.Date).OrderBy(g => g.Key))
            {
                calendar.Items.Add(new CalendarItem { Date = day.Key, IsHeadline = true, IsVisible = true });
                foreach (var row in day)
                    calendar.Items.Add(new CalendarItem { Date = day.Key, IsVisible = true, Balancing = row, Amount = row.ReceivableBalance - row.PayableBalance });
            }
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
