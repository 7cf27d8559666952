/*
 * Four WPF multi-value converters for the operation-expense balancing view. Each can be written
 * inline in XAML because ProvideValue returns the converter itself. Two of them compare group view
 * models from bound slots: one builds a label and one shows or hides an element, and both act only
 * when exactly one selection slot holds a group. A third formats a time offset against a time
 * zone, and the fourth appends non-empty strings to a resolved base title. None of them converts
 * back.
 */
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.OperationExpense;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public class OperationExpenseSelectedItemTextConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Single-value overload, separate from the IMultiValueConverter signature: a group yields
        /// its Name plus a resolved suffix, and any other value, including null, yields null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var group = value as OperationExpensePageGroupVM;
            if (group != null)
            {
                return group.Name + StringTable2.StringResolver(32013);
            }
            return null;
        }

        /// <summary>
        /// Needs at least two values or indexing throws. A label is produced only when exactly one
        /// of the first two values is a group, so {A, null} gives A.Name plus the suffix, while {A,
        /// B} or {null, null} give null.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var first = values[0] as OperationExpensePageGroupVM;
            var second = values[1] as OperationExpensePageGroupVM;

            if (first != null && second == null)
            {
                return first.Name + StringTable2.StringResolver(32052);
            }
            if (first == null && second != null)
            {
                return second.Name + StringTable2.StringResolver(32052);
            }
            return null;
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

    public class OperationExpenseSelectedItemVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// values[0] is the group being rendered, and values[1] and values[2] are the two selection
        /// slots, so three values are required. For example, {g, g, null} is Visible, but {g, g, h}
        /// and {g, null, null} are Collapsed.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var group = values[0] as OperationExpensePageGroupVM;
            if (group == null)
            {
                return Visibility.Collapsed;
            }

            var first = values[1] as OperationExpensePageGroupVM;
            var second = values[2] as OperationExpensePageGroupVM;

            if (group == first && second == null)
            {
                return Visibility.Visible;
            }
            if (group == second && first == null)
            {
                return Visibility.Visible;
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

    public class OperationExpenseDisplayDateTimeOffsetConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var timeZone = values[0] as TimeZoneData;
            if (timeZone == null)
            {
                return null;
            }

            // An unset or non-TimeSpan offset is treated as zero rather than producing null, so a
            // time zone alone still yields display text.
            TimeSpan offset = values[1] is TimeSpan span ? span : TimeSpan.Zero;
            return offset.ToDisplayOffsetText(timeZone);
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

    public class OperationExpenseTitleConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string title = StringTable2.StringResolver(32093);

            // Null, empty and non-string values are skipped, and each kept string is preceded by
            // the resolved separator. For example, {"A", null, "", "B"} gives
            // base+sep+"A"+sep+"B", and no values leaves only the base title.
            foreach (object value in values)
            {
                string part = value as string;
                if (part == null || string.IsNullOrEmpty(part))
                {
                    continue;
                }
                title = title + StringTable2.StringResolver(32101) + part;
            }

            return title;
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
