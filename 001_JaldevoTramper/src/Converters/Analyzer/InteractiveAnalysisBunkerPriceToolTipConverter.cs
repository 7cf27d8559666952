/*
 * Builds a WPF tooltip for a bunker price binding by checking and unpacking the bound values in
 * Convert and passing them to GetToolTip. GetToolTip converts unit price and price to dollars,
 * asks GetPriceToolTip for three label-colon-value rows, and may place a currency breakdown above
 * them. Because ProvideValue returns the converter itself, XAML can use it inline as a markup
 * extension. Converting back is not supported, so bindings must be one-way.
 */
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.Types.Currency;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Analyzer
{
    /// <summary>
    /// Bunker Price 的 ToolTip
    /// </summary>
    public class InteractiveAnalysisBunkerPriceToolTipConverter : MarkupExtension, IMultiValueConverter
    {
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #region IMultiValueConverter

        /// <summary>
        /// The first three values are read by direct index, so a binding with fewer than three
        /// values throws. If any of them is missing or of the wrong type, the result is null and no
        /// tooltip is shown. The later values are read with ElementAtOrDefault, so each one becomes
        /// null when it is absent or not of the expected type.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            CurrencyData originalCurrency = values[0] as CurrencyData;

            if (originalCurrency == null)
                return null;

            //数量
            var value = values[1];

            if (!(value is double quantity))
            {
                return null;
            }

            //Bunker Price当前选择的汇率
            var currency = values[2] as CurrencyData;

            if (currency == null)
                return null;

            string mainCurrencyCode = values.ElementAtOrDefault(3) as string;
            string subCurrencyCode = values.ElementAtOrDefault(4) as string;
            string mainCurrencySymbol = values.ElementAtOrDefault(5) as string;
            string subCurrencySymbol = values.ElementAtOrDefault(6) as string;
            int? decimalPlace = values.ElementAtOrDefault(7) as int?;

            return this.GetToolTip(originalCurrency, quantity, currency, mainCurrencyCode, subCurrencyCode, mainCurrencySymbol, subCurrencySymbol, decimalPlace);
        }

        private object GetToolTip(
            CurrencyData unitPrice,
            double quantity,
            CurrencyData price,
            string mainCurrencyCode,
            string subCurrencyCode,
            string mainCurrencySymbol,
            string subCurrencySymbol,
            int? decimalPlace
            )
        {
            // 检测货币币种

            StackPanel panel = null;

            // Null is returned only when unit price and price both fail IsAllCurrencyExist and
            // quantity is exactly zero; any one of these being false still produces a tooltip.
            if (!unitPrice.IsAllCurrencyExist() && !price.IsAllCurrencyExist() && quantity == 0)
            {
                return null;
            }

            // An empty string makes the format plain "N", which uses the culture's default digit
            // count; decimalPlace 3 gives "N3", so 1234.5 shows as "1,234.500".
            string decimalPlaceString = decimalPlace != null
                ? decimalPlace.Value.ToString()
                : string.Empty;

            StackPanel toolTip = (StackPanel)this.GetPriceToolTip(unitPrice.ConvertToDollar(), quantity, price.ConvertToDollar(), decimalPlaceString);

            // Both items are inserted at index 0, so the order of the two calls matters. The
            // currency panel ends up first, then the separator, then the price rows.
            if (price.IsAllCurrencyExist() && price.IsForeignCurrency())
            {
                toolTip.Children.Insert(0, new Separator());
                // The currency breakdown appears only when price has every currency and is
                // foreign; otherwise the tooltip holds just the dollar rows.
                panel = (StackPanel)price.GetCurrencyToolTip(mainCurrencyCode, subCurrencyCode, mainCurrencySymbol, subCurrencySymbol, decimalPlace, 4);
                toolTip.Children.Insert(0, panel);
            }

            return toolTip;
        }

        /// <summary>
        /// The three values are formatted with the current culture, because ToString is called
        /// without a provider. The expense argument gets the converted price and consumption gets
        /// the quantity, and both use the same decimal format.
        /// </summary>
        private object GetPriceToolTip(
            double unitPrice, double consumption, double expense, string decimalPlaceString)
        {
            var UnitPrice = unitPrice.ToString("N" + decimalPlaceString);
            var Consumption = consumption.ToString("N" + decimalPlaceString);
            var Expense = expense.ToString("N" + decimalPlaceString);

            // Each DockPanel row docks its children left in order, and by default the last child
            // fills the space that is left. The right-aligned value text therefore sits at the
            // row's right edge.
            var panel = new StackPanel();
            var tblUnitPrice = new DockPanel();
            var tblCostumption = new DockPanel();
            var tblCot = new DockPanel();

            #region Content
            {
                var point1 = new TextBlock()
                {
                    Text = "Unit Price".Translate(),
                    FontSize = 12,
                    TextAlignment = TextAlignment.Left
                };

                var value1 = new TextBlock()
                {
                    Text = ":",
                    FontSize = 19,
                    TextAlignment = TextAlignment.Center
                };

                var usd1 = new TextBlock()
                {
                    Text = UnitPrice,
                    TextAlignment = TextAlignment.Right
                };

                var point2 = new TextBlock()
                {
                    Text = "Consumption".Translate(),
                    FontSize = 12,
                    TextAlignment = TextAlignment.Left
                };

                var value2 = new TextBlock()
                {
                    Text = ":",
                    FontSize = 19,
                    TextAlignment = TextAlignment.Center
                };

                var usd2 = new TextBlock()
                {
                    Text = Consumption,
                    TextAlignment = TextAlignment.Right
                };

                var point3 = new TextBlock()
                {
                    Text = "Expense".Translate(),
                    FontSize = 12,
                    TextAlignment = TextAlignment.Left
                };

                var value3 = new TextBlock()
                {
                    Text = ":",
                    FontSize = 19,
                    TextAlignment = TextAlignment.Center
                };

                var usd3 = new TextBlock()
                {
                    Text = Expense,
                    TextAlignment = TextAlignment.Right
                };

                tblUnitPrice.Children.Add(point1);
                tblUnitPrice.Children.Add(value1);
                tblUnitPrice.Children.Add(usd1);

                tblCostumption.Children.Add(point2);
                tblCostumption.Children.Add(value2);
                tblCostumption.Children.Add(usd2);

                tblCot.Children.Add(point3);
                tblCot.Children.Add(value3);
                tblCot.Children.Add(usd3);
            }
            #endregion

            panel.Children.Add(tblUnitPrice);
            panel.Children.Add(tblCostumption);
            panel.Children.Add(tblCot);

            return panel;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
