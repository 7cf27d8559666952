/*
 * Holds an amount, its EU and local amounts and the exchange rate, each nullable and set through
 * SetField; nothing here derives one from another.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    public class ExchangeRateData : ObservableData
    {
        private double? amount;
        private double? euAmount;
        private double? exchangeRate;
        private double? localAmount;

        public double? Amount { get => amount; set => SetField(ref amount, value); }

        public double? EuAmount { get => euAmount; set => SetField(ref euAmount, value); }

        public double? ExchangeRate { get => exchangeRate; set => SetField(ref exchangeRate, value); }

        public double? LocalAmount { get => localAmount; set => SetField(ref localAmount, value); }
    }
}
