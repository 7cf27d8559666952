using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class BalancingSchedulerControl
    {
        /// <summary>
        /// The rows the month view shows: one a week.
        /// </summary>
        public int RowCount => monthView.WeekCount;

        public void Refresh()
        {
            RefreshView();
        }

        public void ClearSelection()
        {
            scheduler.SelectedAppointments.Clear();
        }

        public void ExpandAll()
        {
            ExpandWeeks();
        }

        public void CollapseAll()
        {
            CollapseWeeks();
        }

        private void ExpandWeek(int weekIndex)
        {
            if (!ExpandedWeekIndexes.Contains(weekIndex))
            {
                ExpandedWeekIndexes.Add(weekIndex);
            }
            SetExpandedWeekIndexes();
        }

        /// <summary>
        /// Lays the weeks out again after the expanded week indexes change.
        /// </summary>
        private void SetExpandedWeekIndexes()
        {
            UpdateLayout();
        }

        private void Scheduler_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            SetFocus();
        }
    }
}
