using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Balancing;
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

        /// <summary>
        /// The balancings the statistics are worked out from; the stored ones unless the list gives them.
        /// </summary>
        public Func<IEnumerable<BalancingItem>> Source { get; set; } = () => BalancingRecords.List();

        public void Refresh() => Refresh(Source());

        /// <summary>
        /// The balancings due on the day shown: receivable and payable with a balance left, received and paid with a settled amount.
        /// </summary>
        public void Refresh(IEnumerable<BalancingItem> rows)
        {
            var day = Date?.Date;
            var dayRows = day == null ? new List<BalancingItem>() : rows.Where(item => item.DueDate?.Date == day).ToList();
            Fill(ReceivableItems, dayRows.Where(item => item.ReceivableBalance != 0));
            Fill(PayableItems, dayRows.Where(item => item.PayableBalance != 0));
            Fill(ReceivedItems, dayRows.Where(item => item.ReceivedAmount != 0));
            Fill(PaidItems, dayRows.Where(item => item.PaidAmount != 0));
            OnPropertyChanged(nameof(ReceivableItems));
            OnPropertyChanged(nameof(PayableItems));
            OnPropertyChanged(nameof(ReceivedItems));
            OnPropertyChanged(nameof(PaidItems));
        }

        private static void Fill(ObservableCollection<DailyStatisticsViewItem> list, IEnumerable<BalancingItem> rows)
        {
            list.Clear();
            foreach (var row in rows)
            {
                var item = row.CopyTo(new DailyStatisticsViewItem());
                if (!string.IsNullOrEmpty(row.Account))
                    item.AccountNames.Add(row.Account);
                if (!string.IsNullOrEmpty(row.Workbook))
                    item.Workbooks.Add(row.Workbook);
                item.InvoicedStatusText = row.Status?.ToString();
                list.Add(item);
            }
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
