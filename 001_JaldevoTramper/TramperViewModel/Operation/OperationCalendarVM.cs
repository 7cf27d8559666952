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

        public ViewDatePeriodVM ViewDatePeriodVM { get; } = new ViewDatePeriodVM();

        /// <summary>
        /// The number of days shown.
        /// </summary>
        public int ViewDays { get; set; } = 35;

        private Jaldevo.Tramper.ViewModel.Order.ViewItemOrder selectedScheduleItem;

        public Jaldevo.Tramper.ViewModel.Order.ViewItemOrder SelectedScheduleItem
        {
            get => selectedScheduleItem;
            set
            {
                selectedScheduleItem = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedScheduleItem)));
            }
        }
    }
}
