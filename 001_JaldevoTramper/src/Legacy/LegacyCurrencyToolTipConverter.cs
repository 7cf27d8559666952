/*
 * Builds the tooltip content for a legacy currency amount from a multi-binding. The first bound
 * value is the currency data; the later ones are the main and sub currency codes, their symbols
 * and a decimal place count. Convert unpacks these and hands them to GetToolTip, which other code
 * can also call directly with its own code column width. Main-currency data gets a two-row panel:
 * the amount beside the main code, and the converted amount beside the sub code. Other data gets
 * one right-aligned number, and nothing is converted back.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// Legacy Currency Path가 Principal 인경우 변화나고, 단위 환율 : 1, 선사 책임 부담 환율 : 1으로 보여줌
    /// </summary>
    public partial class LegacyCurrencyToolTipConverter : MarkupExtension, IMultiValueConverter
    {
        #region interface : IMultiValueConverter

        public object Convert(object[] values, Type targetType, object parameter,
                              CultureInfo culture)
        {
            // Only the first value has to be LegacyCurrencyData; any other value gives null, so no
            // tooltip content is produced.
            LegacyCurrencyData currencyData = values[0] as LegacyCurrencyData;

            if (currencyData == null)
                return null;

            // ElementAtOrDefault returns null for positions past the end of the array, so a
            // binding that supplies fewer than six values still works and treats the missing parts
            // as absent.
            string mainCurrencyCode = values.ElementAtOrDefault(1) as string;
            string subCurrencyCode = values.ElementAtOrDefault(2) as string;
            string mainCurrencySymbol = values.ElementAtOrDefault(3) as string;
            string subCurrencySymbol = values.ElementAtOrDefault(4) as string;
            // A value at position five that is not a boxed int becomes null, which later leads to
            // a bare "N" format.
            int? decimalPlace = values.ElementAtOrDefault(5) as int?;

            return GetToolTip(currencyData, mainCurrencyCode, subCurrencyCode, mainCurrencySymbol,
                              subCurrencySymbol, decimalPlace);
        }

        /// <summary>
        /// Entry point for callers outside a binding; currencyCodeWidth sets the code column width
        /// in the main-currency layout and defaults to 40.
        /// </summary>
        public static object GetToolTip(LegacyCurrencyData currencyData, string mainCurrencyCode,
                                        string subCurrencyCode, string mainCurrencySymbol,
                                        string subCurrencySymbol, int? decimalPlace,
                                        int currencyCodeWidth = 40)
        {
            // No amount means no tooltip, and this is checked before the main/non-main split so
            // neither layout is built for an empty value.
            if (!currencyData.Value.HasValue)
                return null;

            // An empty string turns the format into plain "N", which takes its decimal count from
            // the culture's NumberDecimalDigits instead of a fixed precision.
            string decimalPlaceString = decimalPlace?.ToString() ?? string.Empty;

            if (currencyData.IsMain)
            {
                return ToolTipItem(decimalPlaceString, currencyData, mainCurrencyCode, subCurrencyCode,
                                   mainCurrencySymbol, subCurrencySymbol, currencyCodeWidth);
            }

            return ToolTipItem(decimalPlaceString, currencyData);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
                                    CultureInfo culture)
        {
            // The tooltip is display-only, so converting back is not supported.
            throw new NotSupportedException();
        }

        #endregion

        #region function

        /// <summary>
        /// 공통 ToolTip(Principal, S&F)
        /// </summary>
        private static object ToolTipItem(string decimalPlaceString,
                                          LegacyCurrencyData currencyData,
                                          string mainCurrencyCode, string subCurrencyCode,
                                          string mainCurrencySymbol, string subCurrencySymbol,
                                          int currencyCodeWidth)
        {
            // Each culture is a copy of the invariant culture, so grouping and decimal separators
            // stay "," and "." whatever the user's locale; with decimal place 2, a value of 1234.5
            // shows as "1,234.50".
            CultureInfo mainCurrencyCulture = GetCultureInfoFromCurrencyCodeSymbol(mainCurrencyCode,
                                                  mainCurrencySymbol);
            CultureInfo subCurrencyCulture = GetCultureInfoFromCurrencyCodeSymbol(subCurrencyCode,
                                                 subCurrencySymbol);

            var currencyValue = currencyData.Value;
            double value = currencyValue.GetValueOrDefault(0);

            var mainCurrencyValueString = value.ToString("N" + decimalPlaceString,
                                              mainCurrencyCulture);
            // The second row shows ConvertedValue rather than Value, and a missing converted
            // amount is shown as zero.
            var subCurrencyValueString = currencyData.ConvertedValue.GetValueOrDefault(0).ToString(
                "N" + decimalPlaceString, subCurrencyCulture);

            StackPanel outer = new StackPanel();
            DockPanel firstDockPanel = new DockPanel();
            DockPanel secondDockPanel = new DockPanel();

            // Both rows use the same code width and a 20-wide equals column, so the two numbers
            // start at the same horizontal offset and line up.
            TextBlock mainCurrencyCodeTextBlock = new TextBlock()
                                                      {
                                                          Text = mainCurrencyCode,
                                                          Width = currencyCodeWidth,
                                                          TextAlignment = TextAlignment.Left
                                                      };
            TextBlock mainCurrencyEqualTextBlock = new TextBlock()
                                                       {
                                                           Text = " = ",
                                                           Width = 20,
                                                           TextAlignment = TextAlignment.Center
                                                       };
            TextBlock mainCurrencyValueTextBlock = new TextBlock()
                                                       {
                                                           Text = mainCurrencyValueString,
                                                           TextAlignment = TextAlignment.Right
                                                       };

            TextBlock subCurrencyCodeTextBlock = new TextBlock()
                                                     {
                                                         Text = subCurrencyCode,
                                                         Width = currencyCodeWidth,
                                                         TextAlignment = TextAlignment.Left
                                                     };
            TextBlock subCurrencyEqualTextBlock = new TextBlock()
                                                      {
                                                          Text = " = ",
                                                          Width = 20,
                                                          TextAlignment = TextAlignment.Center
                                                      };
            TextBlock subCurrencyValueTextBlock = new TextBlock()
                                                      {
                                                          Text = subCurrencyValueString,
                                                          TextAlignment = TextAlignment.Right
                                                      };

            // DockPanel docks children to the left by default and stretches its last child over
            // the remaining width, so the value block must be added last to fill the row and let
            // its right alignment push the number to the right edge.
            firstDockPanel.Children.Add(mainCurrencyCodeTextBlock);
            firstDockPanel.Children.Add(mainCurrencyEqualTextBlock);
            firstDockPanel.Children.Add(mainCurrencyValueTextBlock);

            secondDockPanel.Children.Add(subCurrencyCodeTextBlock);
            secondDockPanel.Children.Add(subCurrencyEqualTextBlock);
            secondDockPanel.Children.Add(subCurrencyValueTextBlock);

            outer.Children.Add(firstDockPanel);
            outer.Children.Add(secondDockPanel);

            return outer;
        }

        /// <summary>
        /// 통화 코드/기호에 따른 CultureInfo 생성
        /// </summary>
        private static CultureInfo GetCultureInfoFromCurrencyCodeSymbol(string currencyCode,
            string currencySymbol)
        {
            // The clone is needed because InvariantCulture is read-only, and setting its
            // NumberFormat properties directly would throw.
            var cultureInfo = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            // A non-empty symbol wins over the code; when both are null or empty, the clone keeps
            // the invariant default symbol.
            if (!string.IsNullOrEmpty(currencySymbol))
            {
                cultureInfo.NumberFormat.CurrencySymbol = currencySymbol;
            }
            else if (!string.IsNullOrEmpty(currencyCode))
            {
                cultureInfo.NumberFormat.CurrencySymbol = currencyCode;
            }

            return cultureInfo;
        }

        /// <summary>
        /// Main 통화가 아닌 경우의 ToolTip
        /// </summary>
        private static object ToolTipItem(string decimalPlaceString,
                                          LegacyCurrencyData currencyData)
        {
            // No format provider is passed here, so separators and the default decimal count
            // follow the current thread culture, unlike in the main-currency rows.
            StackPanel outer = new StackPanel();

            // "N" plus decimal places gives e.g. "N2" for 2; 1234.5 then formats with grouping
            // and two decimals.
            TextBlock currencyValue = new TextBlock()
                                      {
                                          Text = currencyData.Value.GetValueOrDefault(0).ToString("N" + decimalPlaceString),
                                          TextAlignment = TextAlignment.Right
                                      };

            outer.Children.Add(currencyValue);

            return outer;
        }

        #endregion
    }
}
