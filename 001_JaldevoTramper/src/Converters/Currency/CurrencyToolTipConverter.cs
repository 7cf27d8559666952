/*
 * Converts a multi-binding's currency values into a WPF tooltip element. Convert pulls the
 * currency data and the optional codes, symbols and decimal places from the bound array by fixed
 * indexes, then hands them to GetToolTip. GetToolTip packs them into a private struct and picks
 * one of two layouts. Single-currency data gets one right-aligned number. Multi-currency data gets
 * two code–delimiter–value rows, one for the main value and one for the sub value.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Converters.Currency
{
    public class CurrencyToolTipConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(
            object[] values,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // Only the currency data is indexed directly; the later slots use ElementAtOrDefault,
            // so a shorter values array yields nulls instead of throwing for them.
            var currencyData = values[CurrencyToolTipConsts.CurrencyDataIndex] as CurrencyData;
            if (currencyData != null)
            {
                var mainCurrencyCode = values.ElementAtOrDefault(CurrencyToolTipConsts.MainCurrencyCodeIndex) as string;
                var subCurrencyCode = values.ElementAtOrDefault(CurrencyToolTipConsts.SubCurrencyCodeIndex) as string;
                var mainCurrencySymbol = values.ElementAtOrDefault(CurrencyToolTipConsts.MainCurrencySymbolIndex) as string;
                var subCurrencySymbol = values.ElementAtOrDefault(CurrencyToolTipConsts.SubCurrencySymbolIndex) as string;
                // A bound value that is not a boxed int, such as a string, becomes null here and
                // falls back to the format's default precision.
                var decimalPlace = values.ElementAtOrDefault(CurrencyToolTipConsts.DecimalPlaceIndex) as int?;
                return GetToolTip(currencyData, mainCurrencyCode, subCurrencyCode, mainCurrencySymbol, subCurrencySymbol, decimalPlace);
            }
            else
                return null;
        }

        /// <summary>
        /// Public and static, so it can be called without the converter, with an explicit
        /// code-column width. Returns null when there is no currency data.
        /// </summary>
        public static object GetToolTip(CurrencyData currencyData, string mainCurrencyCode, string subCurrencyCode, string mainCurrencySymbol, string subCurrencySymbol,
            int? decimalPlace, int currencyCodeWidth = 40)
        {
            var arg = new CurrencyToolTipArgSource()
            {
                mainCurrencyCode = mainCurrencyCode,
                subCurrencyCode = subCurrencyCode,
                mainCurrencySymbol = mainCurrencySymbol,
                subCurrencySymbol = subCurrencySymbol,
                currencyData = currencyData,
                currencyCodeWidth = currencyCodeWidth
            };
            if (arg.currencyData == null)
                return null;
            // With decimalPlace 2 this becomes "F2", and 1234.5 formats as "1234.50". With null
            // the format is plain "F", which uses the culture's NumberDecimalDigits.
            var decimalPlaceString = decimalPlace?.ToString() ?? string.Empty;
            if (!arg.currencyData.IsMultiCurrency())
                return SingleCurrencyToolTip(decimalPlaceString, ref arg);
            else
                return MultiCurrencyToolTip(decimalPlaceString, ref arg);
        }

        /// <summary>
        /// One-way only; any attempt to push a tooltip back to the sources throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returning the instance lets XAML use the converter inline as a markup extension without
        /// a resource declaration.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        private static object SingleCurrencyToolTip(string decimalPlaceString, ref CurrencyToolTipArgSource arg)
        {
            // Formats with the current culture, since no culture is passed here.
            var valueString = arg.currencyData.DoubleValue().ToString("F" + decimalPlaceString);
            return new System.Windows.Controls.StackPanel()
            {
                Children =
                {
                    new TextBlock()
                    {
                        Text = valueString,
                        TextAlignment = TextAlignment.Right
                    }
                }
            };
        }

        /// <summary>
        /// Each row is a DockPanel whose children dock left by default. The last child added fills
        /// the remaining width, so the right-aligned value sits at the right edge while the
        /// fixed-width code and delimiter line up across both rows.
        /// </summary>
        private static object MultiCurrencyToolTip(string decimalPlaceString, ref CurrencyToolTipArgSource arg)
        {
            var canvas = new StackPanel();
            var mainCanvas = new DockPanel();
            var subCanvas = new DockPanel();
            // Each row gets its own culture copy, so main and sub values can carry different
            // symbols.
            var currencyCultureInfo = GetCurrencyCultureInfo(arg.mainCurrencyCode, arg.mainCurrencySymbol);
            var mainValueString = arg.currencyData.DoubleValue().ToString("F" + decimalPlaceString, currencyCultureInfo);
            var subCultureInfo = GetCurrencyCultureInfo(arg.subCurrencyCode, arg.subCurrencySymbol);
            var subValueString = arg.currencyData.GetSubCurrencyValue().ToString("F" + decimalPlaceString, subCultureInfo);
            var mainCode = new TextBlock
            {
                Text = arg.mainCurrencyCode,
                Width = arg.currencyCodeWidth,
                TextAlignment = TextAlignment.Left
            };
            var mainDelimiter = new TextBlock
            {
                Text = CurrencyToolTipConsts.CurrencyCodeDelimiter,
                Width = CurrencyToolTipConsts.CurrencyCodeDelimiterWidth,
                TextAlignment = TextAlignment.Center
            };
            var mainValue = new TextBlock
            {
                Text = mainValueString,
                TextAlignment = TextAlignment.Right
            };
            var subCode = new TextBlock
            {
                Text = arg.subCurrencyCode,
                Width = arg.currencyCodeWidth,
                TextAlignment = TextAlignment.Left
            };
            var subDelimiter = new TextBlock
            {
                Text = CurrencyToolTipConsts.CurrencyCodeDelimiter,
                Width = CurrencyToolTipConsts.CurrencyCodeDelimiterWidth,
                TextAlignment = TextAlignment.Center
            };
            var subValue = new TextBlock
            {
                Text = subValueString,
                TextAlignment = TextAlignment.Right
            };

            // Order matters: the value must be added last so it is the child that fills the row.
            mainCanvas.Children.Add(mainCode);
            mainCanvas.Children.Add(mainDelimiter);
            mainCanvas.Children.Add(mainValue);
            subCanvas.Children.Add(subCode);
            subCanvas.Children.Add(subDelimiter);
            subCanvas.Children.Add(subValue);
            canvas.Children.Add(mainCanvas);
            canvas.Children.Add(subCanvas);
            return canvas;
        }

        private static CultureInfo GetCurrencyCultureInfo(string currencyCode, string currencySymbol)
        {
            // Cloning gives a writable NumberFormat and leaves the shared current culture
            // unchanged.
            var tmpCultureInfo = CultureInfo.CurrentCulture.Clone() as CultureInfo;
#pragma warning disable CA1305
            // A non-empty symbol wins over the code. If both are empty, the cloned culture keeps
            // its own currency symbol.
            if (!string.IsNullOrEmpty(currencySymbol))
                tmpCultureInfo.NumberFormat.CurrencySymbol = currencySymbol;
            else if (!string.IsNullOrEmpty(currencyCode))
                tmpCultureInfo.NumberFormat.CurrencySymbol = currencyCode;
#pragma warning restore CA1305
            return tmpCultureInfo;
        }

        /// <summary>
        /// Groups the tooltip inputs so they can be passed by ref to the layout builders in one
        /// parameter.
        /// </summary>
        private struct CurrencyToolTipArgSource
        {
            public string mainCurrencyCode;
            public string mainCurrencySymbol;
            public string subCurrencyCode;
            public string subCurrencySymbol;
            public CurrencyData currencyData;
            /// <summary>
            /// Pixel width of the code column in both rows; it is 40 unless GetToolTip is given
            /// another value.
            /// </summary>
            public int currencyCodeWidth;
        }
    }
}
