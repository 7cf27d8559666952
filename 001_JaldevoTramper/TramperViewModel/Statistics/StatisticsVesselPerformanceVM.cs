using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The performance statistics of the vessels.
    /// </summary>
    public class StatisticsVesselPerformanceVM : PortalListVM
    {
        private StatisticsPeriodType periodType = StatisticsPeriodType.AllVoyages;
        private DateTime? dateFrom;
        private DateTime? dateTo;
        private bool isTAError;

        public StatisticsPeriodType PeriodType
        {
            get => periodType;
            set { periodType = value; OnPropertyChanged(nameof(PeriodType)); }
        }

        public DateTime? DateFrom
        {
            get => dateFrom;
            set { dateFrom = value; OnPropertyChanged(nameof(DateFrom)); }
        }

        public DateTime? DateTo
        {
            get => dateTo;
            set { dateTo = value; OnPropertyChanged(nameof(DateTo)); }
        }

        public StatisticsVesselPerformanceSearchResult SearchResult { get; private set; } = new StatisticsVesselPerformanceSearchResult();

        public IList<StatisticsVesselPerformanceViewItem> ViewItems => SearchResult.ViewItems;

        /// <summary>
        /// The bunkers whose consumption columns are shown.
        /// </summary>
        public ObservableCollection<string> VisibleBunkers { get; } = new ObservableCollection<string>();

        public double? EuEtsQuantity => ViewItems.Sum(item => item.EuEtsActualQuantity);

        public double? EuEtsAmount => ViewItems.Sum(item => item.EuEtsAmount);

        /// <summary>
        /// Set while a checked line's data is in error; no report is made then.
        /// </summary>
        public bool IsTAError => isTAError;

        public void SetTAError(bool value)
        {
            isTAError = value;
            OnPropertyChanged(nameof(IsTAError));
        }

        /// <summary>
        /// Sets the period's dates from the chosen period type: the current year, quarter or month up
        /// to today; other types leave the dates open.
        /// </summary>
        public void SetDateByPeriodType(StatisticsPeriodType type)
        {
            PeriodType = type;
            var today = DateTime.Today;
            switch (type)
            {
                case StatisticsPeriodType.Year:
                case StatisticsPeriodType.Yearly:
                case StatisticsPeriodType.YearToDate:
                    DateFrom = new DateTime(today.Year, 1, 1);
                    DateTo = today;
                    break;
                case StatisticsPeriodType.Quarter:
                    DateFrom = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1);
                    DateTo = today;
                    break;
                case StatisticsPeriodType.Month:
                case StatisticsPeriodType.Monthly:
                    DateFrom = new DateTime(today.Year, today.Month, 1);
                    DateTo = today;
                    break;
                case StatisticsPeriodType.AllVoyages:
                    DateFrom = null;
                    DateTo = null;
                    break;
            }
        }

        public void Clear()
        {
            PeriodType = StatisticsPeriodType.AllVoyages;
            DateFrom = null;
            DateTo = null;
            SetTAError(false);
            SearchResult = new StatisticsVesselPerformanceSearchResult();
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Runs the search with the period set. The statistics server is not rebuilt, so the lines
        /// stay as they are.
        /// </summary>
        public void Search()
        {
            OnPropertyChanged(string.Empty);
        }

        public IEnumerable<StatisticsVesselPerformanceViewItem> GetCheckedViewItems() => ViewItems.Where(item => item.IsChecked);
    }
}
