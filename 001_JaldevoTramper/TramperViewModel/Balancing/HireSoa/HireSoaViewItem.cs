using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    /// <summary>
    /// An invoice of a hire statement, as the invoice list shows it.
    /// </summary>
    public class HireSoaViewItem : ObservableData
    {
        private DateTime? dueDate;
        private DateTime? originalDueDate;

        public DateTime? DueDate
        {
            get => dueDate;
            set => SetField(ref dueDate, value);
        }

        /// <summary>
        /// The due date as the invoice was loaded.
        /// </summary>
        public DateTime? OriginalDueDate
        {
            get => originalDueDate;
            set => SetField(ref originalDueDate, value);
        }

        /// <summary>
        /// True when the user changed the due date.
        /// </summary>
        public bool IsDueDateChanged => DueDate != OriginalDueDate;

        /// <summary>
        /// True when the due date has passed.
        /// </summary>
        public bool IsDueDateOverdue => DueDate is DateTime due && due.Date < DateTime.Today;
    }
}
