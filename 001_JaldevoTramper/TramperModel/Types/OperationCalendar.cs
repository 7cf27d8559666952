using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The due date of an operation and whether it is the default or a custom one.
    /// </summary>
    public class OperationCalendar : ObservableData
    {
        private DateTime? dueDate;
        private OperationCalendarStatus status;

        public DateTime? DueDate { get { return dueDate; } set { SetField(ref dueDate, value); } }

        public OperationCalendarStatus Status { get { return status; } set { SetField(ref status, value); } }
    }
}
