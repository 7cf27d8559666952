using System.Globalization;
using System.Windows.Controls;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// An amount in its currency, with its value in USD.
    /// </summary>
    public class CurrencyData : ObservableData
    {
        private double value;
        private double valueInUsd;

        public CurrencyData()
        {
        }

        public CurrencyData(CurrencyData other)
        {
            if (other != null)
            {
                value = other.Value;
                valueInUsd = other.ValueInUsd;
            }
        }

        public double Value { get { return value; } set { SetField(ref this.value, value); } }

        public double ValueInUsd { get { return valueInUsd; } set { SetField(ref valueInUsd, value); } }

        public string CurrencyCode { get; set; }

        public double OriginalTotalAmount => Value;

        public bool IsAllCurrencyExist()
        {
            return !string.IsNullOrEmpty(CurrencyCode);
        }

        public bool IsForeignCurrency()
        {
            return Value != ValueInUsd;
        }

        public double ConvertToDollar()
        {
            return ValueInUsd;
        }

        public object GetTooltip(string mainCurrencyCode, string subCurrencyCode, string mainCurrencySymbol, string subCurrencySymbol, int? decimalPlace)
        {
            return GetCurrencyToolTip(mainCurrencyCode, subCurrencyCode, mainCurrencySymbol, subCurrencySymbol, decimalPlace, decimalPlace ?? 2);
        }

        public object GetCurrencyToolTip(string mainCurrencyCode, string subCurrencyCode, string mainCurrencySymbol, string subCurrencySymbol, int? decimalPlace, int rateDecimalPlace)
        {
            string amountFormat = "N" + (decimalPlace ?? 2).ToString(CultureInfo.InvariantCulture);
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = $"{CurrencyCode} {Value.ToString(amountFormat)}" });
            panel.Children.Add(new TextBlock { Text = $"{mainCurrencyCode} {ValueInUsd.ToString(amountFormat)}" });
            return panel;
        }
    }
}
