using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The balancings due, received and paid on one day.
    /// </summary>
    public class BalancingDailyStatisticsVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public BalancingDailyStatisticsModel Model { get; } = new BalancingDailyStatisticsModel();

        public ObservableCollection<DailyStatisticsViewItem> ReceivableItems { get; } = new ObservableCollection<DailyStatisticsViewItem>();

        public ObservableCollection<DailyStatisticsViewItem> PayableItems { get; } = new ObservableCollection<DailyStatisticsViewItem>();

        public ObservableCollection<DailyStatisticsViewItem> ReceivedItems { get; } = new ObservableCollection<DailyStatisticsViewItem>();

        public ObservableCollection<DailyStatisticsViewItem> PaidItems { get; } = new ObservableCollection<DailyStatisticsViewItem>();

        /// <summary>
        /// The day shown; null before a day is chosen.
        /// </summary>
        public DateTime? Date => Model.Filter.Date;

        /// <summary>
        /// Sets the day shown and reads its statistics.
        /// </summary>
        public DateTime DateTime
        {
            get => Model.Filter.Date ?? default;
            set
            {
                Model.Filter.Date = value;
                OnPropertyChanged(nameof(DateTime));
                OnPropertyChanged(nameof(Date));
                Refresh();
            }
        }

        /// <summary>
        /// Reads the statistics of the day now shown, today when none is.
        /// </summary>
        public void RefreshCurrent()
        {
            if (Model.Filter.Date == null)
            {
                Model.Filter.Date = System.DateTime.UtcNow;
                OnPropertyChanged(nameof(Date));
            }
            Refresh();
        }

        public void Refresh()
        {
            OnPropertyChanged(nameof(ReceivableItems));
            OnPropertyChanged(nameof(PayableItems));
            OnPropertyChanged(nameof(ReceivedItems));
            OnPropertyChanged(nameof(PaidItems));
        }

        public void Clear()
        {
            Model.Filter.Date = null;
            ReceivableItems.Clear();
            PayableItems.Clear();
            ReceivedItems.Clear();
            PaidItems.Clear();
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Set while the daily statistics are printed.
        /// </summary>
        public bool IsStatisticsPrint { get; set; }

        /// <summary>
        /// The day the statistics are searched for, as a period of that day.
        /// </summary>
        public BalancingCalendarSearchData GetCurrentSearchData() => new BalancingCalendarSearchData
        {
            Period = new BalancingCalendarPeriod { Start = Date, End = Date },
        };
    }
}
