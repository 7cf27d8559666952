using System.Windows;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class BalancingListControl
    {
        /// <summary>
        /// Whether the list itself picks a balancing; a window that decides the pick itself keeps it off.
        /// </summary>
        public bool IsSelectMode { get; set; }

        /// <summary>
        /// Each tab's control works on its own part of the list's view model.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property != DataContextProperty || !(e.NewValue is BalancingListVM listViewModel))
                return;

            ucFolderListControl.DataContext = listViewModel.FolderViewModel;
            ucSearchListControl.DataContext = listViewModel.SearchViewModel;
            ucAccountStatistics.DataContext = listViewModel.AccountStatisticsViewModel;
            ucWeeklyStatistics.DataContext = listViewModel.WeeklyStatisticsViewModel;
            ucDailyStatistics.DataContext = listViewModel.DailyStatisticsViewModel;
            ucOutstandingStatistics.DataContext = listViewModel.OutstandingViewModel;
        }
    }
}
