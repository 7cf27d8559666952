using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The statistics table: the period its rows cover and the tree item they belong to.
    /// </summary>
    public class StatisticsTableVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Where the table's column layouts are kept, per layout name and user.
        /// </summary>
        public static string LayoutGridPath => System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Tramper", "StatisticsGrid");

        public static string LayoutUserName => string.IsNullOrEmpty(Jaldevo.App.AppInfo.UserId) ? string.Empty : "_" + Jaldevo.App.AppInfo.UserId;

        public event PropertyChangedEventHandler PropertyChanged;

        public StatisticsPeriodType StatisticsPeriodType { get; set; }

        public object SelectedTreeItem { get; set; }

        /// <summary>
        /// The position of the item among the rows of the tree item; -1 when it is not there.
        /// </summary>
        public static int GetRowIndex(object treeItem, object viewItem) =>
            treeItem is System.Collections.IList rows ? rows.IndexOf(viewItem) : -1;

        public StatisticsTableViewData ViewData { get; } = new StatisticsTableViewData();

        /// <summary>
        /// The rows the table's grid shows; a new collection each search, so the grid regroups.
        /// </summary>
        public ObservableCollection<StatisticsTableViewItem> Rows { get; private set; } = new ObservableCollection<StatisticsTableViewItem>();

        /// <summary>
        /// Shows the rows of a search over the period type given, in the grid and for the report.
        /// </summary>
        public void Show(IEnumerable<StatisticsTableViewItem> rows, StatisticsPeriodType periodType)
        {
            StatisticsPeriodType = periodType;
            ViewData.Items.Clear();
            ViewData.Items.AddRange(rows);
            Rows = new ObservableCollection<StatisticsTableViewItem>(ViewData.Items);
            SelectedTreeItem = Rows;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Rows)));
        }

        /// <summary>
        /// Puts the rows of a new read in place of the rows shown, in the same collection (the grid
        /// keeps its groups).
        /// </summary>
        public void Update(IEnumerable<StatisticsTableViewItem> rows)
        {
            ViewData.Items.Clear();
            ViewData.Items.AddRange(rows);
            Rows.Clear();
            ViewData.Items.ForEach(Rows.Add);
        }
    }
}
