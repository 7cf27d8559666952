using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The balancings of one side (payment or payable) shown on the weekly calendar.
    /// </summary>
    public class BalancingCalendar
    {
        public ObservableCollection<CalendarItem> Items { get; } = new ObservableCollection<CalendarItem>();
    }
}
