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
            // The month view shows the calendar of the side chosen: the receivables (payment) or the payables.
            if (DataContext is Jaldevo.Tramper.ViewModel.Balancing.BalancingWeeklyStatisticsVM viewModel)
                scheduler.DataSource = new DevExpress.Xpf.Scheduling.DataSource { AppointmentsSource = UsePaymentOnly ? viewModel.PaymentCalendar.Items : viewModel.PayableCalendar.Items };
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
