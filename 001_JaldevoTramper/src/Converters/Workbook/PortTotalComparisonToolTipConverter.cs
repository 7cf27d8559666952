/*
 * Builds WPF tooltip content that compares an initial invoice value with its modified or current
 * value, for durations, amounts, currency totals and plain text. The numeric helpers start from
 * the StackPanel that DurationConverter returns, and the duration and currency helpers add rows to
 * it. Text comparisons are laid out here by hand. The converter returns itself as a markup
 * extension and cannot convert back.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.App.Converters;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public partial class PortTotalComparisonToolTipConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// One DurationConverter per converter instance, shared by the duration, amount and
        /// currency helpers.
        /// </summary>
        private readonly DurationConverter durationConverter = new DurationConverter();
        private readonly PortUtcTimeDisplayConverter portUtcTimeDisplayConverter = new PortUtcTimeDisplayConverter();
        
        private object GetDurationToolTip(double? initialDuration, double? currentDuration, TimeUnitType timeUnitType, int? decimalPlace)
        {
            // Returns null, meaning no tooltip, only when both durations are null.
            if (initialDuration != null || currentDuration != null)
            {
                // The cast expects DurationConverter to return a StackPanel; the unit row is
                // appended after its comparison rows.
                var stack = (StackPanel)durationConverter.Convert(initialDuration, currentDuration, decimalPlace, true, Messages.InvoiceCompare_InitialInvoice, Messages.InvoiceCompare_ModifiedInvoice);

                var durationDockPanel = new DockPanel();
                var timeUnit = timeUnitType == TimeUnitType.Hours ? Messages.Common_Hour : Messages.Common_Day;
                var unitTextBlock = new TextBlock
                {
                    Text = $"({Messages.InvoiceCompare_EndDate}, {timeUnit})",
                    TextAlignment = TextAlignment.Center
                };
                durationDockPanel.Children.Add(unitTextBlock);
                stack.Children.Add(durationDockPanel);

                return stack;
            }

            return null;
        }

        /// <summary>
        /// Unlike the duration helper, this has no null check and no unit row; whatever
        /// DurationConverter returns for the two amounts is used as is.
        /// </summary>
        private object GetAmountToolTip(double? initialAmount, double? currentAmount, int? decimalPlace)
        {
            return durationConverter.Convert(initialAmount, currentAmount, decimalPlace, true, Messages.InvoiceCompare_InitialInvoice, Messages.InvoiceCompare_ModifiedInvoice);
        }

        private object GetCurrencyToolTip(CurrencyData initialCurrency, CurrencyData currentCurrency, string mainCurrencyCode, string subCurrencyCode, string mainCurrencySymbol, string subCurrencySymbol, int? decimalPlace)
        {
            if (initialCurrency == null && currentCurrency == null)
            {
                return null;
            }

            // Compares the original total amounts, passing null for whichever currency is missing,
            // and labels the second value as the current invoice rather than the modified one.
            var initialCurrencyDataTooltip = (StackPanel)durationConverter.Convert(initialCurrency?.OriginalTotalAmount, currentCurrency?.OriginalTotalAmount, decimalPlace, true, Messages.InvoiceCompare_InitialInvoice, Messages.InvoiceCreate_CurrentInvoice);
            // Without a current currency there is no breakdown to add, so only the total
            // comparison is shown.
            if (currentCurrency == null)
            {
                return initialCurrencyDataTooltip;
            }

            var currentCurrencyDataTooltip = (StackPanel)currentCurrency.GetTooltip(mainCurrencyCode, subCurrencyCode, mainCurrencySymbol, subCurrencySymbol, decimalPlace);
            // Insert at index 1 requires the panel to already hold at least one child. Both
            // inserts use index 1, so the second pushes the border down: the breakdown ends at
            // index 1 and the divider at index 2.
            initialCurrencyDataTooltip.Children.Insert(1, new Border { Style = (Style)Application.Current.Resources["invoiceReportQuotationDividerBorder"] });
            initialCurrencyDataTooltip.Children.Insert(1, currentCurrencyDataTooltip);

            return initialCurrencyDataTooltip;
        }

        /// <summary>
        /// Lays out two rows, initial then current, each with a 90-wide label, a 20-wide
        /// right-aligned separator and the value; the fixed widths keep both values lined up.
        /// </summary>
        private object GetTextToolTip(string initialText, string currentText)
        {
            StackPanel mainStackPanel = new StackPanel();

            var columnsDockPanel = new DockPanel();
            var rowsDockPanel = new DockPanel();

            var headerTextBlock = new TextBlock
            {
                Text = Messages.InvoiceCompare_ValueTypeText,
                Width = 90,
                TextAlignment = TextAlignment.Left
            };

            var separatorTextBlock = new TextBlock
            {
                Text = ". : ",
                Width = 20,
                TextAlignment = TextAlignment.Right
            };

            var initialTextBlock = new TextBlock
            {
                Text = initialText,
                TextAlignment = TextAlignment.Center
            };

            // A second label instance is needed because a WPF element can belong to only one
            // parent panel.
            var headerTextBlock2 = new TextBlock
            {
                Text = Messages.InvoiceCompare_ValueTypeText,
                Width = 90,
                TextAlignment = TextAlignment.Left
            };

            var separatorTextBlock2 = new TextBlock
            {
                Text = ". : ",
                Width = 20,
                TextAlignment = TextAlignment.Right
            };

            var currentTextBlock = new TextBlock
            {
                Text = currentText,
                TextAlignment = TextAlignment.Center
            };

            // With DockPanel defaults, the last child (the value) fills the width left after the
            // label and separator.
            columnsDockPanel.Children.Add(headerTextBlock);
            columnsDockPanel.Children.Add(separatorTextBlock);
            columnsDockPanel.Children.Add(initialTextBlock);
            rowsDockPanel.Children.Add(headerTextBlock2);
            rowsDockPanel.Children.Add(separatorTextBlock2);
            rowsDockPanel.Children.Add(currentTextBlock);
            mainStackPanel.Children.Add(columnsDockPanel);
            mainStackPanel.Children.Add(rowsDockPanel);

            return mainStackPanel;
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
