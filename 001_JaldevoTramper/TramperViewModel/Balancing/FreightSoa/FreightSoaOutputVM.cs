using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.FreightSoa
{
    /// <summary>
    /// An invoice of a freight statement, as the invoice list shows it.
    /// </summary>
    public class FreightSoaOutputVM : ObservableData
    {
        private DateTime? date;

        /// <summary>
        /// The due date of the invoice.
        /// </summary>
        public DateTime? Date { get => date; set => SetField(ref date, value); }

        /// <summary>
        /// True for a row that sums other rows.
        /// </summary>
        public bool IsAggregate { get; set; }

        /// <summary>
        /// True when the due date has passed.
        /// </summary>
        public bool DateHighlight() => Date is DateTime due && due.Date < DateTime.Today;
    }
}
