/*
 * Value converters for balancing views, each also a markup extension that returns itself so XAML
 * can use it inline without a resource entry. One passes strings through and blanks anything else.
 * The other builds a category caption from a statistics item's balancing type and excluded names.
 * Both converters are one-way.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public class AccountNameDisplayConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or any non-string value yields an empty string rather than null.
            if (!(value is string str)) return String.Empty;

            return str;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }


    public class AccountStatisticsCategoryConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is BalancingAccountStatisticsViewItem accountStatisticsViewItem))
                return null;

            var result = BalancingTypeHelper.GetBalancingTypeText(accountStatisticsViewItem?.BalancingType);

            // Only a non-empty ExcludedNames list adds a suffix. For example, names A and B give
            // "<type text> - <prefix> A, B <display name>)", with the display name's first letter
            // lowered.
            if (accountStatisticsViewItem.ExcludedNames.Any())
            {
                result = result + " - " + Texts.ContainingPrefix + " " + string.Join(", ", accountStatisticsViewItem.ExcludedNames) + " " + Texts.CompanyDataDisplayName.LowerCaseFirstLetter() + ")";
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
