using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.Types.Statistics;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The operation statistics of the portal's statistics tab.
    /// </summary>
    public class StatisticsOperationVM : INotifyPropertyChanged
    {
        private bool isBusy;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public StatisticsOperationSearchModel SearchModel { get; private set; } = new StatisticsOperationSearchModel();

        public StatisticsTableVM StatisticsTable { get; } = new StatisticsTableVM();

        public StatisticsChartVM StatisticsChart { get; } = new StatisticsChartVM();

        public StatisticsTableViewData TableViewData => StatisticsTable.ViewData;

        /// <summary>
        /// The folder that stands for all folders in the folder picker.
        /// </summary>
        public Folder DefaultFolder { get; } = new Folder();

        public bool IsBusy
        {
            get => isBusy;
            set { isBusy = value; OnPropertyChanged(nameof(IsBusy)); }
        }

        public VesselInfo VesselInfo
        {
            get => SearchModel.VesselInfo;
            set { SearchModel.VesselInfo = value; OnPropertyChanged(nameof(VesselInfo)); }
        }

        public CargoStatisticsInfo CargoInfo
        {
            get => SearchModel.CargoInfo;
            set { SearchModel.CargoInfo = value; OnPropertyChanged(nameof(CargoInfo)); }
        }

        public AccountInfo AccountInfo
        {
            get => SearchModel.AccountInfo;
            set { SearchModel.AccountInfo = value; OnPropertyChanged(nameof(AccountInfo)); }
        }

        /// <summary>
        /// The folders the statistics can be limited to: the default folder (all folders) and the
        /// folders of the stored operation workbooks.
        /// </summary>
        public ObservableCollection<Folder> Folders { get; } = new ObservableCollection<Folder>();

        /// <summary>
        /// Reads the folders of the stored operation workbooks again; ticked folders that are gone
        /// are let go.
        /// </summary>
        public void RefreshFolders()
        {
            var folders = ServerStore.Folders(WorkbookVM.StoreKind).List();
            Folders.Clear();
            Folders.Add(DefaultFolder);
            foreach (var folder in folders)
                Folders.Add(new Folder { Id = folder.Id, Name = folder.Name });
            SearchModel.FolderIds = SearchModel.FolderIds.Where(id => Folders.Any(f => f.Id == id)).ToList();
            OnPropertyChanged(nameof(Folders));
            OnPropertyChanged(nameof(SearchModel));
        }

        /// <summary>
        /// Runs the search with the conditions set: the table's rows are worked out from the stored
        /// operation workbooks and the chart is drawn from them.
        /// </summary>
        public void Refresh()
        {
            if (Folders.Count == 0)
                RefreshFolders();
            StatisticsTable.Show(ReadRows(), SearchModel.PeriodType);
            StatisticsChart.StatisticsPeriod = SearchModel.PeriodType;
            OnPropertyChanged(nameof(TableViewData));
            OnChartUpdated();
        }

        /// <summary>
        /// One row for each stored operation workbook that meets the conditions, under its folder
        /// and period, each with the sums of its folder, of its folder's period and of all rows.
        /// </summary>
        private List<StatisticsTableViewItem> ReadRows()
        {
            var model = SearchModel;
            var folderIds = model.FolderIds.Where(id => id != DefaultFolder.Id).ToList();
            var folderNames = ServerStore.Folders(WorkbookVM.StoreKind).List().ToDictionary(f => f.Id, f => f.Name);
            var total = new StatisticsSummary { Description = "Total" };
            var folderSums = new Dictionary<int, StatisticsSummary>();
            var periodSums = new Dictionary<(int, int), StatisticsFiscalPeriod>();
            var rows = new List<StatisticsTableViewItem>();
            var records = ServerStore.Records<OperationWorkbook>(WorkbookVM.StoreKind).List()
                .Where(record => folderIds.Count == 0 || record.FolderId is int id && folderIds.Contains(id));
            foreach (var record in records)
            {
                var workbook = record.Value;
                var accountIds = new List<int?>();
                var item = OperationStatisticsCalculator.Calculate(workbook, model.BaseDateType, accountIds);
                if (!Matches(workbook, item, accountIds))
                    continue;

                // A workbook without a folder is grouped under -1, as group 0 stands for no group.
                var folderId = record.FolderId ?? -1;
                var periodDate = GetPeriodDate(item.StatisticsDate, model.PeriodType);
                var periodId = periodDate == null ? -1 : periodDate.Value.Year * 10000 + periodDate.Value.Month * 100 + periodDate.Value.Day;
                if (!folderSums.TryGetValue(folderId, out var folderSum))
                    folderSums[folderId] = folderSum = new StatisticsSummary { Name = folderNames.TryGetValue(folderId, out var name) ? name : string.Empty };
                if (!periodSums.TryGetValue((folderId, periodId), out var periodSum))
                    periodSums[(folderId, periodId)] = periodSum = new StatisticsFiscalPeriod { Date = periodDate ?? DateTime.MinValue };
                folderSum.Add(item);
                periodSum.Add(item);
                total.Add(item);
                rows.Add(new StatisticsTableViewItem
                {
                    Item = item,
                    StatisticsChildItem = new OperationStatisticsItem { Id = record.Id, OperationName = item.WorkbookName, SheetType = workbook.Sheets.FirstOrDefault()?.Sheet?.SheetType },
                    FolderStatisticsItem = new StatisticsGroupItem { Id = folderId, Name = folderSum.Name },
                    PeriodStatisticsItem = new StatisticsGroupItem { Id = periodId, Name = FormatPeriod(periodDate, model.PeriodType) },
                    Folder = folderSum,
                    TotalItem = total,
                });
            }

            // Rows in folder, period and date order; the first row of a folder's period heads it.
            rows = rows.OrderBy(row => row.Folder.Name).ThenBy(row => row.FolderStatisticsItem.Id)
                .ThenBy(row => row.PeriodStatisticsItem.Id).ThenBy(row => row.Item.StatisticsDate).ToList();
            foreach (var group in rows.GroupBy(row => (row.FolderStatisticsItem.Id, row.PeriodStatisticsItem.Id)))
                group.First().FiscalPeriod = periodSums[group.Key];
            return rows;
        }

        /// <summary>
        /// Whether the workbook meets the conditions: its step, its date in the dates set, its vessel, one of
        /// its cargoes and one of its charterers the ones chosen.
        /// </summary>
        private bool Matches(OperationWorkbook workbook, StatisticsSummary item, List<int?> accountIds)
        {
            var model = SearchModel;
            // The step is the workbook's status, as the operation list reads it.
            if (model.StepTypes.Count > 0 && !model.StepTypes.Any(step => string.Equals(workbook.Status, step.ToString(), StringComparison.OrdinalIgnoreCase)))
                return false;
            if (model.StartDateTime.HasValue && !(item.StatisticsDate >= model.StartDateTime.Value.Date))
                return false;
            if (model.EndDateTime.HasValue && !(item.StatisticsDate < model.EndDateTime.Value.Date.AddDays(1)))
                return false;

            var vessel = model.VesselInfo;
            if (vessel?.VesselId is int vesselId && vesselId != 0)
            {
                if (workbook.Vessel?.VesselId != vesselId && workbook.Vessel?.Id != vesselId)
                    return false;
            }
            else if (!string.IsNullOrEmpty(vessel?.Name) && !string.Equals(workbook.GetDisplayName(), vessel.Name, StringComparison.OrdinalIgnoreCase))
                return false;

            if (!string.IsNullOrEmpty(model.CargoInfo?.Name) && !item.Cargo.Any(cargo => string.Equals(cargo, model.CargoInfo.Name, StringComparison.OrdinalIgnoreCase)))
                return false;

            var account = model.AccountInfo;
            if (account?.AccountId is int accountId)
                return accountIds.Contains(accountId) || (!string.IsNullOrEmpty(account.Name) && item.Charterer.Contains(account.Name));
            return true;
        }

        /// <summary>
        /// The first day of the period the date falls in; null where the period type does not part
        /// the dates (all voyages) or the workbook has no date.
        /// </summary>
        private static DateTime? GetPeriodDate(DateTime? date, StatisticsPeriodType periodType)
        {
            if (date == null)
                return null;
            var day = date.Value.Date;
            switch (periodType)
            {
                case StatisticsPeriodType.Yearly:
                case StatisticsPeriodType.Year:
                case StatisticsPeriodType.YearToDate:
                    return new DateTime(day.Year, 1, 1);
                case StatisticsPeriodType.Quarter:
                    return new DateTime(day.Year, (day.Month - 1) / 3 * 3 + 1, 1);
                case StatisticsPeriodType.Monthly:
                case StatisticsPeriodType.Month:
                    return new DateTime(day.Year, day.Month, 1);
                case StatisticsPeriodType.Daily:
                    return day;
                default:
                    return null;
            }
        }

        private static string FormatPeriod(DateTime? periodDate, StatisticsPeriodType periodType)
        {
            if (periodDate == null)
                return string.Empty;
            switch (periodType)
            {
                case StatisticsPeriodType.Monthly:
                case StatisticsPeriodType.Month:
                case StatisticsPeriodType.Quarter:
                    return periodDate.Value.ToString("yyyy-MM");
                case StatisticsPeriodType.Daily:
                    return periodDate.Value.ToString("yyyy-MM-dd");
                default:
                    return periodDate.Value.ToString("yyyy");
            }
        }

        public void Search() => Refresh();

        public void Clear()
        {
            SearchModel = new StatisticsOperationSearchModel();
            OnPropertyChanged(string.Empty);
        }

        public void OnBaseDateTypeChanged(StatisticsBaseDateType baseDateType)
        {
            SearchModel.BaseDateType = baseDateType;
            OnPropertyChanged(nameof(SearchModel));
        }

        public void OnPeriodTypeChanged(StatisticsPeriodType periodType)
        {
            SearchModel.PeriodType = periodType;
            OnPropertyChanged(nameof(SearchModel));
        }

        public void OnStartDateTimeChanged(DateTime? startDateTime)
        {
            SearchModel.StartDateTime = startDateTime;
            OnPropertyChanged(nameof(SearchModel));
        }

        public void OnEndDateTimeChanged(DateTime? endDateTime)
        {
            SearchModel.EndDateTime = endDateTime;
            OnPropertyChanged(nameof(SearchModel));
        }

        public void OnStepTypeListChanged(IEnumerable<StepType> steps)
        {
            SearchModel.StepTypes = steps.ToList();
            OnPropertyChanged(nameof(SearchModel));
        }

        public void OnFolderIdsChanged(IEnumerable<int> folderIds)
        {
            SearchModel.FolderIds = folderIds.ToList();
            OnPropertyChanged(nameof(SearchModel));
        }

        /// <summary>
        /// Loads the rows under an expanded group of the table.
        /// </summary>
        public void OnStatisticsTableViewItemExpanded(StatisticsTableViewItem item)
        {
            // The rows are read again from the store into the same collection, so the expanded
            // group shows its workbooks as they are stored now.
            StatisticsTable.Update(ReadRows());
            OnPropertyChanged(nameof(TableViewData));
        }

        /// <summary>
        /// Redraws the chart from the table's rows.
        /// </summary>
        public void OnChartUpdated()
        {
            StatisticsChart.Load(StatisticsTable.ViewData.Items);
            OnPropertyChanged(nameof(StatisticsChart));
        }
    }
}
