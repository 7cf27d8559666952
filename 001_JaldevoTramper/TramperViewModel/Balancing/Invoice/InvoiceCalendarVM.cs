using System;
using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// The invoice calendar of the portal and its chart.
    /// </summary>
    public class InvoiceCalendarVM : INotifyPropertyChanged
    {
        private double initialChartBalance;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The balance the chart starts from.
        /// </summary>
        public double InitialChartBalance
        {
            get => initialChartBalance;
            set
            {
                initialChartBalance = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(InitialChartBalance)));
            }
        }
    
        /// <summary>
        /// The first day shown; null shows the month of today.
        /// </summary>
        public DateTime? StartDate { get; set; }

        public int WeekCount { get; set; } = 1;

        /// <summary>
        /// The number of days shown.
        /// </summary>
        public int WeekDays => WeekCount * 7;
    }
}
