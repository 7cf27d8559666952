/*
 * Gives any non-null bound value the application brush TPR_CalculatedData_Background, and gives
 * null no brush.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace Jaldevo.Tramper.Converters
{
    public class ObjectToCalculatedBackgroundConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // FindResource throws ResourceNotFoundException when the key is missing, and the cast
            // requires the resource to be a Brush.
            return value != null ? (Brush)Application.Current.FindResource("TPR_CalculatedData_Background") : null;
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
