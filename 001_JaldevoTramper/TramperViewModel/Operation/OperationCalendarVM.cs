using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The operations calendar of the portal and its chart.
    /// </summary>
    public class OperationCalendarVM : INotifyPropertyChanged
    {
        private double totalCost;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The balance the chart starts from.
        /// </summary>
        public double TotalCost
        {
            get => totalCost;
            set
            {
                totalCost = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TotalCost)));
            }
        }
    }
}
