/*
 * Names the kinds of calendar entries; only a week-start marker is defined.
 */
namespace Jaldevo.Tramper.ViewModel.Balancing
{
    public enum CalendarItemType
    {
        WeekStart,
    }
}
