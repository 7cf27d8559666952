/*
 * Records which weeks are expanded and lays the scheduler out again after each change, and gives
 * the scheduler focus when a mouse button is pressed on it.
 */
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class InvoiceSchedulerControl
    {
        private void ExpandWeek(int weekIndex)
        {
            // The check keeps each week index in the set once, so expanding a week that is already
            // expanded only lays the weeks out again.
            if (!ExpandedWeekIndexes.Contains(weekIndex))
            {
                ExpandedWeekIndexes.Add(weekIndex);
            }
            SetForecastCache();
        }

        /// <summary>
        /// Lays the weeks out again after the expanded week indexes change.
        /// </summary>
        private void SetForecastCache()
        {
            UpdateLayout();
        }

        private void Scheduler_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            SetFocus();
        }
    }
}
