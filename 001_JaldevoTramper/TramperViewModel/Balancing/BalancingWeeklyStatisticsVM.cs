using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The weekly statistics of the balancings and their chart.
    /// </summary>
    public class BalancingWeeklyStatisticsVM : INotifyPropertyChanged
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
