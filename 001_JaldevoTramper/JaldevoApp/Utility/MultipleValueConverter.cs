/*
 * A multi-binding converter that picks the first bound value that is neither null nor unset, and
 * can turn that value into text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.App.Utility
{
    /// <summary>
    /// The first of several bound values that is set; with <see cref="ToString" />, as text in <see cref="DecimalFormatString" />.
    /// </summary>
    public class MultipleValueConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// The new modifier hides object.ToString, so XAML can set ToString as a plain flag.
        /// </summary>
        public new bool ToString { get; set; }

        public string DecimalFormatString { get; set; }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A null values array, or one holding only null and unset values, gives null, and that
            // null is returned even when ToString is set.
            object value = values?.FirstOrDefault(item => item != null && item != DependencyProperty.UnsetValue);
            if (ToString == false || value == null)
            {
                return value;
            }

            // Example: 3.456 with DecimalFormatString "F2" gives 3.46, written with the binding
            // culture's separator. A value that is not IFormattable, or a null format, falls back
            // to plain ToString.
            return value is IFormattable formattable && DecimalFormatString != null
                ? formattable.ToString(DecimalFormatString, culture)
                : value.ToString();
        }

        /// <summary>
        /// There is no reverse conversion; it always returns null.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => null;

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
