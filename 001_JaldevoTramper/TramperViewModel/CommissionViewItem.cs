using System.ComponentModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// One row of a commission grid: a cargo, or a cargo at a port, with its commission.
    /// </summary>
    public class CommissionViewItem : INotifyPropertyChanged
    {
        private CommissionRateType? commissionRateType;
        private double? rate;
        private double? amount;
        private int? account;

        public event PropertyChangedEventHandler PropertyChanged;

        public string CargoName { get; set; }

        public string Port { get; set; }

        public string RotationType { get; set; }

        public double? Quantity { get; set; }

        public double? Revenue { get; set; }

        public string AccountType { get; set; }

        public int? Account
        {
            get => account;
            set { account = value; OnPropertyChanged(nameof(Account)); }
        }

        public CommissionRateType? CommissionRateType
        {
            get => commissionRateType;
            set { commissionRateType = value; OnPropertyChanged(nameof(CommissionRateType)); OnPropertyChanged(nameof(IsByPercentage)); }
        }

        public bool IsByPercentage => CommissionRateType == Types.CommissionRateType.ByPercentage;

        public double? Rate
        {
            get => rate;
            set { rate = value; OnPropertyChanged(nameof(Rate)); }
        }

        public double? Amount
        {
            get => amount;
            set { amount = value; OnPropertyChanged(nameof(Amount)); }
        }

        /// <summary>
        /// True when the shown rate or amount was worked out from the other one.
        /// </summary>
        public bool IsCalculated { get; set; }

        /// <summary>
        /// Works out the amount from a percentage rate, or the rate from the amount per unit.
        /// </summary>
        public void Calculate()
        {
            IsCalculated = false;
            if (CommissionRateType == Types.CommissionRateType.ByPercentage && Rate.HasValue && Revenue.HasValue)
            {
                Amount = Revenue.Value * Rate.Value / 100;
                IsCalculated = true;
            }
            else if (CommissionRateType == Types.CommissionRateType.ByUnit && Amount.HasValue && Quantity.HasValue && Quantity.Value != 0)
            {
                Rate = Amount.Value / Quantity.Value;
                IsCalculated = true;
            }
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// The row's account.
        /// </summary>
        public int? Value => Account;

        /// <summary>
        /// Writes the row back to the commission it was read from (adding or removing it there).
        /// </summary>
        internal System.Action WriteBack { get; set; }
    }
}
