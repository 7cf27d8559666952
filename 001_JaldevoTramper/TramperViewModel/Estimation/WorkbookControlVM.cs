using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the workbook's sheet list and comparison.
    /// </summary>
    public class WorkbookControlVM
    {
        public WorkbookVM Workbook { get; set; } = new WorkbookVM();

        public ObservableCollection<WorkbookComparisonViewItem> ComparisonItems { get; } = new ObservableCollection<WorkbookComparisonViewItem>();

        public WorkbookComparisonMode SelectedWorkbookComparisonMode { get; set; }

        public bool IsBenchmarkDisplay { get; private set; }

        /// <summary>
        /// One sheet at most is the benchmark the others are measured against.
        /// </summary>
        public void SetToBenchmark(WorkbookComparisonViewItem item)
        {
            foreach (var other in ComparisonItems)
            {
                other.IsBenchmark = other == item;
            }

            item.IsBenchmark = true;
        }

        public void SetIsBenchmarkDisplay(bool isBenchmarkDisplay)
        {
            IsBenchmarkDisplay = isBenchmarkDisplay;
        }
    }
}
