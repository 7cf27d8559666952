/*
 * Builds a horizontal WPF panel of text blocks showing a currency amount. It shows the main
 * symbol, falling back to the code, then the formatted value, then the sub currency symbol or code
 * when a sub code is given.
 */
using System.Globalization;
using System.Windows.Controls;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public static class MoneyDetailStepComponentsConverter
    {
        /// <summary>
        /// A panel showing the currency value in the main currency, with the sub currency code when one is given.
        /// </summary>
        public static object GetCurrencyInputExpression(CurrencyData currency, string mainCurrencyCode, string subCurrencyCode,
            string mainCurrencySymbol, string subCurrencySymbol, int? decimalPlace, bool isInput)
        {
            // With no decimal place the format is plain "N", which uses the culture's default
            // number of decimals; a value of 3 makes it "N3".
            var format = "N" + (decimalPlace?.ToString(CultureInfo.InvariantCulture) ?? string.Empty);
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(new TextBlock { Text = mainCurrencySymbol ?? mainCurrencyCode });
            // A null value is shown as zero and formatted for the current culture.
            panel.Children.Add(new TextBlock { Text = (currency.Value ?? 0).ToString(format, CultureInfo.CurrentCulture) });
            if (!string.IsNullOrEmpty(subCurrencyCode))
            {
                // The symbol is shown when present; otherwise the sub currency code itself is
                // shown.
                panel.Children.Add(new TextBlock { Text = subCurrencySymbol ?? subCurrencyCode });
            }
            return panel;
        }
    }
}
