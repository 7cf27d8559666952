using DevExpress.Xpf.Scheduling;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class SchedulerControlExtensions
    {
        /// <summary>
        /// Shows the scheduler's month view.
        /// </summary>
        public static void GoToMonth(this SchedulerControl scheduler)
        {
            scheduler.ActiveView = scheduler.Views.OfType<MonthView>().FirstOrDefault() ?? scheduler.ActiveView;
        }
    }
}
