/*
 * Builds a three-row tooltip that compares an initial number with a current one. The rows are
 * Initial Value, Current Value and Difference, and each holds a fixed-width title, a ' : '
 * separator and the formatted value. GetToolTip is static and takes its percent flag as an
 * argument instead of reading IsPercentValue. The class is also its own markup extension and
 * converts in one direction only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public partial class ComparisonTooltipConverter : MarkupExtension, IMultiValueConverter
    {
        public bool IsPercentValue { get; set; }
        public static object GetToolTip(double? initial, double? current, int? decimalPlace, bool isPercentValue = false, int titleWidth = 60)
        {
            // If either value is missing there is nothing to compare, so the tooltip is null.
            if (initial is null || current is null)
            {
                return null;
            }

            var initialNumber = (double)initial;

            var currentNumber = (double)current;

            // The difference is current minus initial, so a drop is negative; e.g. 120 then 100
            // gives -20.
            var differenceNumber = currentNumber - initialNumber;

            // A null decimal place leaves the specifier bare, so 'n' or 'p' uses the culture's
            // default number of decimals; a value of 2 gives 'n2' or 'p2'.
            string decimalPlaceText = decimalPlace != null ? ((int)decimalPlace).ToString() : string.Empty;

            var result = TooltipForComparisonTooltipFormat(initialNumber, currentNumber, differenceNumber, decimalPlaceText);
            return result;

            object TooltipForComparisonTooltipFormat(
                double initialValue,
                double currentValue,
                double differenceValue,
                string decimalPlaceString)
            {
                // The 'p' format multiplies by 100 and adds the culture's percent symbol, so
                // percent values are expected as fractions; e.g. 0.125 with one decimal shows as
                // 12.5.
                var initialValueString = isPercentValue ? initialValue.ToString($"p{decimalPlaceString}") : initialValue.ToString($"n{decimalPlaceString}");

                var currentValueString = isPercentValue ? currentValue.ToString($"p{decimalPlaceString}") : currentValue.ToString($"n{decimalPlaceString}");

                var differenceValueString = isPercentValue ? differenceValue.ToString($"p{decimalPlaceString}") : differenceValue.ToString($"n{decimalPlaceString}");

                var grid = new StackPanel();

                var initialDockPanel = new DockPanel();
                // The fixed title width, 60 by default, keeps the separator and value columns
                // aligned across the three rows.
                var titleTextBlock = new TextBlock { Text = "Initial Value:".Localize(), Width = titleWidth, TextAlignment = TextAlignment.Left };
                var separatorTextBlock = new TextBlock { Text = " : ", Width = 19, TextAlignment = TextAlignment.Center };
                // The value block is the DockPanel's last child, which by default fills the space
                // left over. It therefore stretches, and right alignment puts the number at the
                // row's right edge.
                var valueTextBlock = new TextBlock { Text = initialValueString, TextAlignment = TextAlignment.Right };
                initialDockPanel.Children.Add(titleTextBlock);
                initialDockPanel.Children.Add(separatorTextBlock);
                initialDockPanel.Children.Add(valueTextBlock);

                var currentDockPanel = new DockPanel();
                titleTextBlock = new TextBlock { Text = "Current Value:".Localize(), Width = titleWidth, TextAlignment = TextAlignment.Left };
                separatorTextBlock = new TextBlock { Text = " : ", Width = 19, TextAlignment = TextAlignment.Center };
                valueTextBlock = new TextBlock { Text = currentValueString, TextAlignment = TextAlignment.Right };
                currentDockPanel.Children.Add(titleTextBlock);
                currentDockPanel.Children.Add(separatorTextBlock);
                currentDockPanel.Children.Add(valueTextBlock);

                var differenceDockPanel = new DockPanel();
                titleTextBlock = new TextBlock { Text = "Difference:".Localize(), Width = titleWidth, TextAlignment = TextAlignment.Left };
                separatorTextBlock = new TextBlock { Text = " : ", Width = 19, TextAlignment = TextAlignment.Center };
                valueTextBlock = new TextBlock { Text = differenceValueString, TextAlignment = TextAlignment.Right };
                differenceDockPanel.Children.Add(titleTextBlock);
                differenceDockPanel.Children.Add(separatorTextBlock);
                differenceDockPanel.Children.Add(valueTextBlock);

                grid.Children.Add(initialDockPanel);
                grid.Children.Add(currentDockPanel);
                grid.Children.Add(differenceDockPanel);
                return grid;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
