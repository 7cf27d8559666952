namespace Jaldevo.Tramper.ViewModel.Operation
{
    public class OperationCalendarViewItem
    {
        public int ScheduleId { get; set; }
    }
}
