namespace Jaldevo.Tramper.ViewModel.Operation
{
    public class OperationCalendarViewItem
    {
        public int ScheduleId { get; set; }

        public int ColumnIndex { get; set; }

        public int RowIndex { get; set; }

        /// <summary>
        /// Set while the item's day column is expanded.
        /// </summary>
        public bool IsAssistant { get; set; }
    }
}
