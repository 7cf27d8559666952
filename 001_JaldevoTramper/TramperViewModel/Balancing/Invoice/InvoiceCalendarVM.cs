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
    }
}
