/*
 * Decides whether the add button next to a payment row is shown. Only a paid item that closes its
 * group, meaning it is the last row or the next row is a summary, gets a visible button. The
 * multi-binding supplies the row item first and the whole row list second.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Balancing.OperationExpense;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    public class OperationExpensePaymentDetailItemAddButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything else collapses the button, such as a row that is not a paid item or a
            // second value that is not an IList.
            if (values[0] is OperationExpensePaymentViewItem itemForButton
                && values[1] is IList items
                && itemForButton.IsPaidItem)
            {
                var currentIndex = items.IndexOf(itemForButton);

                // A row that is not in the list, where IndexOf returns -1, stays hidden.
                if (currentIndex < 0)
                {
                    return Visibility.Collapsed;
                }

                // The last row has no next row to inspect, and testing it first keeps currentIndex
                // + 1 within range.
                if (currentIndex == (items.Count - 1))
                {
                    return Visibility.Visible;
                }

                // For example, with rows [paid A, paid B, summary], A is followed by B and stays
                // collapsed, while B is followed by the summary and is visible.
                if (items[currentIndex + 1] is OperationExpensePaymentViewItem nextItem
                    && nextItem.IsSummaryItem)
                {
                    return Visibility.Visible;
                }
            }

            return Visibility.Collapsed;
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
