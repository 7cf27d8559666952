using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    /// <summary>
    /// The unit price row of the EU ETS section: the allowance price in euro, the exchange rate and the
    /// price in the sheet's currency (the euro price x the rate, unless entered).
    /// </summary>
    public class EuEtsUnitPriceViewItem : ObservableData
    {
        private double? localUnitPrice;
        private double? exchangeRate;
        private double? actualUnitPrice;

        /// <summary>
        /// Raised when a value is entered, so that the amounts are worked out again.
        /// </summary>
        public event EventHandler Changed;

        public double? LocalUnitPrice { get => localUnitPrice; set { if (SetField(ref localUnitPrice, value)) OnChanged(); } }

        public double? ExchangeRate { get => exchangeRate; set { if (SetField(ref exchangeRate, value)) OnChanged(); } }

        public double? UnitPrice
        {
            get => actualUnitPrice ?? LocalUnitPrice * ExchangeRate;
            set { if (SetField(ref actualUnitPrice, value)) OnChanged(); }
        }

        private void OnChanged()
        {
            OnPropertyChanged(nameof(UnitPrice));
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
