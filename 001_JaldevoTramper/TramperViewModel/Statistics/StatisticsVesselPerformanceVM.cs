using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Ets;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.ViewModel.Vessel;
using Jaldevo.Types;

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
        /// Runs the search with the period set: a line for each stored vessel that the voyage sheets
        /// of the stored operation workbooks call at ports in the period, with the distance, days at
        /// sea and in port, the laden and ballast speeds (distance over days at sea) and the bunkers
        /// burnt at sea and in port by grade, worked out as the voyage sheet works them out, and the
        /// EU ETS allowances and their cost, as the sheet's EU ETS section works them out.
        /// </summary>
        public void Search()
        {
            SearchResult = new StatisticsVesselPerformanceSearchResult();
            var workbooks = ServerStore.Records<OperationWorkbook>(WorkbookVM.StoreKind).All();
            foreach (var vessel in VesselListVM.ReadStoredVessels())
            {
                var item = new StatisticsVesselPerformanceViewItem { Vessel = vessel };
                double ladenDistance = 0, ladenDays = 0, ballastDistance = 0, ballastDays = 0, portDays = 0, etsQuantity = 0, etsAmount = 0;
                var found = false;
                var sheets = workbooks.Where(workbook => IsVessel(workbook, vessel))
                    .SelectMany(workbook => workbook.Sheets).Select(sheet => sheet?.Sheet).OfType<VoyageSheet>();
                foreach (var sheet in sheets)
                {
                    var speedType = sheet.VesselSection.SpeedType;
                    var bunkerTypes = sheet.GetConsumedBunkerTypes(speedType).ToList();
                    // The allowances of the calls in the period and their net cost, as the sheet's EU ETS section works them out.
                    var euEts = new EuEtsViewSection(() => sheet.GetActivePorts().Where(port => InPeriod(port.PortTime)), () => sheet.VesselData).Calculate();
                    etsQuantity += euEts.TotalItems[2].AppliedQuantity ?? 0;
                    etsAmount += euEts.TotalAmount ?? 0;
                    foreach (var port in sheet.GetActivePorts().Where(port => InPeriod(port.PortTime)))
                    {
                        found = true;
                        var distance = port.Distance ?? port.SailDistance ?? 0;
                        var seaDays = sheet.GetSeaDays(port, speedType);
                        if (port.Laden) { ladenDistance += distance; ladenDays += seaDays; }
                        else { ballastDistance += distance; ballastDays += seaDays; }
                        portDays += sheet.GetPortDays(port);
                        foreach (var bunkerType in bunkerTypes)
                        {
                            AddQuantity(item.SeaConsumptions, bunkerType, sheet.GetSeaConsumption(port, bunkerType, speedType));
                            AddQuantity(item.PortConsumptions, bunkerType, sheet.GetPortConsumption(port, bunkerType, speedType));
                        }
                    }
                }
                if (!found)
                    continue;

                item.Distance = ladenDistance + ballastDistance;
                item.SeaDuration = ladenDays + ballastDays;
                item.PortDuration = portDays;
                item.LadenSpeed = ladenDays > 0 ? ladenDistance / (ladenDays * 24) : (double?)null;
                item.BallastSpeed = ballastDays > 0 ? ballastDistance / (ballastDays * 24) : (double?)null;
                item.EuEtsActualQuantity = etsQuantity;
                item.EuEtsAmount = etsAmount;
                SearchResult.ViewItems.Add(item);
            }

            VisibleBunkers.Clear();
            foreach (var name in ViewItems.SelectMany(item => item.SeaConsumptions.Concat(item.PortConsumptions)).Select(q => q.BunkerName).Distinct())
                VisibleBunkers.Add(name);
            OnPropertyChanged(string.Empty);
        }

        private static bool IsVessel(OperationWorkbook workbook, VesselData vessel) =>
            workbook.Vessel?.VesselId is int id ? id == vessel.VesselId : string.Equals(workbook.GetDisplayName(), vessel.Name, StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Whether a port call falls in the period; without dates set, every call does.
        /// </summary>
        private bool InPeriod(DateTime? date) =>
            (DateFrom == null || date >= DateFrom.Value.Date) && (DateTo == null || date < DateTo.Value.Date.AddDays(1));

        /// <summary>
        /// Adds the quantity to the grade's line, under the grade's name in capitals ("HSFO").
        /// </summary>
        private static void AddQuantity(StatisticsBunkerQuantityCollection quantities, BunkerType bunkerType, double quantity)
        {
            var name = bunkerType.ToString().ToUpperInvariant();
            var item = quantities.GetBunkerQuantity(name);
            if (item == null)
                quantities.Add(item = new StatisticsBunkerQuantityItem { BunkerName = name });
            item.BunkerQuantity = item.BunkerQuantity.GetValueOrDefault() + quantity;
            item.SumTotalQuantity = item.BunkerQuantity;
        }

        public IEnumerable<StatisticsVesselPerformanceViewItem> GetCheckedViewItems() => ViewItems.Where(item => item.IsChecked);
    }
}
