/*
 * Builds tooltip content for three bunker bindings: the unit price of an expense item, a
 * consumption quantity and a consumption expense. Which case applies depends on the runtime types
 * of values[0] and values[1], and each case reads its other inputs from fixed positions. The
 * result is either a plain string message or a WPF panel. The panels are made from rows built by
 * GetValueToolTip and GetKeyValueTextBlock, and currency panels come from
 * MoneyDetailStepComponentsConverter.GetCurrencyInputExpression.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Currency;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Bunker
{
    public partial class BunkerExpenseItemToolTipConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Makes a fresh panel on every call, because a WPF element can have only one parent and so
        /// cannot be shared between tooltips.
        /// </summary>
        private static StackPanel GetStackPanel()
        {
            return new StackPanel { Orientation = Orientation.Vertical };
        }

        private static Separator GetSplitLine()
        {
            return new Separator();
        }

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unit price case. The && chain stops at the first type that does not match, so
            // bindings for the other two cases move on to their own checks. This case needs
            // positions 0 to 4 to be present.
            if (values[0] is CurrencyData unitPrice && values[1] is BunkerExpense item && values[2] is IEnumerable<BunkerExpense> items
                && values[3] is bool isAdditionalCost && values[4] is SheetStatus sheetStatus)
            {
                string mainCurrencyCode = null;
                string subCurrencyCode = null;
                string mainCurrencySymbol = null;
                string subCurrencySymbol = null;
                int? decimalPlaceCurrency = null;

                // Currency codes, symbols and decimal places are read only for NONE and DRAFT
                // sheets. For any other status they stay null and are passed on as null. The
                // invalid-price check is also skipped for those statuses.
                switch (sheetStatus)
                {
                    case SheetStatus.NONE:
                    case SheetStatus.DRAFT:
                        // ElementAtOrDefault returns null past the end of the array, so positions
                        // 5 to 9 can be left out of the binding.
                        mainCurrencyCode = values.ElementAtOrDefault(5) as string;
                        subCurrencyCode = values.ElementAtOrDefault(6) as string;
                        mainCurrencySymbol = values.ElementAtOrDefault(7) as string;
                        subCurrencySymbol = values.ElementAtOrDefault(8) as string;
                        decimalPlaceCurrency = values.ElementAtOrDefault(9) as int?;

                        if (IsInvalidUnitPrice(item, items))
                        {
                            return "Invalid unit price in the data  set";
                        }
                        break;

                    default:
                        break;
                }

                // A zero price with a positive calculated amount shows a hint instead of a
                // currency expression. For example, price 0 and amount 1200 gives "Price without
                // tax and VAT", or the additional-cost text when isAdditionalCost is true. A null
                // amount counts as 0 and falls through to the currency tooltip.
                if (unitPrice.Value == 0)
                {
                    double priceWithoutTaxAndVAT = (item.CalculatedAmountWithoutAdditionalCost ?? 0);
                    if (priceWithoutTaxAndVAT > 0)
                    {
                        return isAdditionalCost ? "Price without additional cost" : "Price without tax and VAT";
                    }
                }

                return GetUnitPriceToolTip(
                    unitPrice,
                    mainCurrencyCode,
                    subCurrencyCode,
                    mainCurrencySymbol,
                    subCurrencySymbol,
                    decimalPlaceCurrency
                    );
            }

            // BunkerConsumption
            if (values[0] is double quantity && values[1] is BunkerConsumption consumption2)
            {
                // If the third value is missing or is not a SheetType, it defaults to NONE, which
                // is treated as not time charter.
                var sheetType = values.ElementAtOrDefault(2) is SheetType type ? type : SheetType.NONE;
                var isTimeCharter = sheetType == SheetType.TC;
                var decimalPlace = values.ElementAtOrDefault(3) as int?;
                return GetConsumptionToolTip(quantity, consumption2, decimalPlace, isTimeCharter);
            }

            // BunkerConsumptionExpense
            if (values[0] is CurrencyData price && values[1] is BunkerConsumptionExpense expense2)
            {
                // This case uses different positions from the unit price case: codes and symbols
                // are at 2 to 5, the sheet type at 6 and the decimal places at 7.
                var mainCurrencyCode = values.ElementAtOrDefault(2) as string;
                var subCurrencyCode = values.ElementAtOrDefault(3) as string;
                var mainCurrencySymbol = values.ElementAtOrDefault(4) as string;
                var subCurrencySymbol = values.ElementAtOrDefault(5) as string;
                var decimalPlaceCurrency = values.ElementAtOrDefault(7) as int?;

                var sheetType = values.ElementAtOrDefault(6);
                var isTimeCharter = sheetType is SheetType ? (SheetType)sheetType == SheetType.TC : false;

                return GetExpenseToolTip(
                    price,
                    expense2,
                    mainCurrencyCode,
                    subCurrencyCode,
                    mainCurrencySymbol,
                    subCurrencySymbol,
                    decimalPlaceCurrency,
                    isTimeCharter
                    );
            }
            return null;
        }

        /// <summary>
        /// Groups the items that are not additional costs, share the item's BunkerType and have a
        /// positive total consumption. The item is flagged only if it belongs to that group and
        /// another member has a different unit price. For example, two items of the same type with
        /// consumption 100 and 50 at prices 500 and 520 are both flagged. An item with zero
        /// consumption is never flagged.
        /// </summary>
        bool IsInvalidUnitPrice(BunkerExpense item, IEnumerable<BunkerExpense> items)
        {
            var sameBunkerItems = items.Where(i => !i.IsAdditionalCost &&
                i.BunkerType == item.BunkerType &&
                i.Consumption.Total > 0);

            return
                    sameBunkerItems.Contains(item) &&
                    sameBunkerItems.Any(i => i != item &&
                        i.UnitPrice.Value != item.UnitPrice.Value);
        }

        private object GetUnitPriceToolTip(
            CurrencyData unitPrice,
            string mainCurrencyCode,
            string subCurrencyCode,
            string mainCurrencySymbol,
            string subCurrencySymbol,
            int? decimalPlace)
        {
            var result = Balancing.MoneyDetailStepComponentsConverter.GetCurrencyInputExpression(
                unitPrice, mainCurrencyCode, subCurrencyCode, mainCurrencySymbol, subCurrencySymbol, decimalPlace, false);
            return result;
        }

        private object GetConsumptionToolTip(
            double? quantity,
            BunkerConsumption consumption,
            int? decimalPlace,
            bool isTimeCharter)
        {
            // The quantity is only checked for presence. The figures shown come from the
            // consumption's Sea, InPort and Total.
            if (quantity is not null)
            {
                // A null decimal place gives the format "N" with no precision, which uses the
                // culture's default number of decimal digits.
                string decimalPlaceString = decimalPlace?.ToString() ?? string.Empty;

                return GetValueToolTip(consumption.Sea, consumption.InPort, consumption.Total, decimalPlaceString, isTimeCharter);
            }
            return null;
        }

        private object GetExpenseToolTip(
            CurrencyData price,
            BunkerConsumptionExpense expense,
            string mainCurrencyCode,
            string subCurrencyCode,
            string mainCurrencySymbol,
            string subCurrencySymbol,
            int? decimalPlace,
            bool isTimeCharter)
        {
            // With no price value there is no tooltip at all, not even the consumption rows.
            if (!price.HasValue)
                return null;

            string decimalPlaceString = decimalPlace?.ToString() ?? string.Empty;

            // This cast holds because GetValueToolTip always builds a StackPanel.
            var grid = (StackPanel)GetValueToolTip(expense.Sea.Value, expense.InPort.Value, expense.Total.Value, decimalPlaceString, isTimeCharter);

            if (price.IsValid)
            {
                // The separator is inserted at index 0 first, then the price panel is inserted at
                // index 0. That pushes the separator down to sit between the price and the
                // consumption rows. Reversing the two inserts would reverse their order.
                grid.Children.Insert(0, GetSplitLine());
                var unitPricePanel = (StackPanel)Balancing.MoneyDetailStepComponentsConverter.GetCurrencyInputExpression(
                    price,
                    mainCurrencyCode,
                    subCurrencyCode,
                    mainCurrencySymbol,
                    subCurrencySymbol,
                    decimalPlace,
                    false);
                grid.Children.Insert(0, unitPricePanel);
            }

            return grid;
        }

        /// <summary>
        /// Adds an "Under" row for sea and an "At" row for port. A time charter also gets "Included
        /// other", which is total minus sea minus port; for example, 120 - 80 - 30 = 10. For
        /// example, decimalPlaceString "2" formats values with "N2", so 1234.5 shows as 1,234.50 in
        /// en-US.
        /// </summary>
        private object GetValueToolTip(double sea, double port, double total, string decimalPlaceString, bool isTimeCharter)
        {
            var expenseText = sea.ToString($"N{decimalPlaceString}");
            var stackPanel = GetStackPanel();
            stackPanel.Children.Add(GetKeyValueTextBlock("Under", expenseText));

            var playText = port.ToString($"N{decimalPlaceString}");
            stackPanel.Children.Add(GetKeyValueTextBlock("At", playText));

            if(isTimeCharter)
            {
                double usageNotInPort = total - sea - port;
                string usageNotInPortText = usageNotInPort.ToString($"N{decimalPlaceString}");
                stackPanel.Children.Add(GetKeyValueTextBlock("Included other", usageNotInPortText));
            }


            return stackPanel;
        }

        /// <summary>
        /// Lays out one row as key, colon and value. The fixed widths of 99 and 19 line up the
        /// colons across stacked rows. The value is added last, so with DockPanel's default
        /// last-child fill it takes the remaining width, aligned right.
        /// </summary>
        internal static DockPanel GetKeyValueTextBlock(string title, string amount)
        {
            var dockPanel = new DockPanel();

            var keyText = new TextBlock()
            {
                Text = title,
                Width = 99,
                TextAlignment= TextAlignment.Left
            };

            var splitText = new TextBlock()
            {
                Text = "  :  ",
                Width = 19,
                TextAlignment = TextAlignment.Center
            };

            var valueText = new TextBlock()
            {
                Text = amount,
                TextAlignment = TextAlignment.Right
            };

            dockPanel.Children.Add(keyText);
            dockPanel.Children.Add(splitText);
            dockPanel.Children.Add(valueText);

            return dockPanel;
        }

        /// <summary>
        /// Tooltips are display-only, so converting back is rejected.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #region Markup extension 
        /// <summary>
        /// Returns itself so the converter can be written inline in XAML.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
        #endregion
    }
}
