using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.Types.Vessel;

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
        /// Runs the search with the conditions set. The statistics server is not rebuilt, so the table
        /// keeps its rows.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged(string.Empty);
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
            OnPropertyChanged(nameof(TableViewData));
        }

        /// <summary>
        /// Redraws the chart from the table's rows.
        /// </summary>
        public void OnChartUpdated()
        {
            OnPropertyChanged(nameof(StatisticsChart));
        }
    }
}
