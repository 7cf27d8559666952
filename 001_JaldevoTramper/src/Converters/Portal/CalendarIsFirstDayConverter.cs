/*
 * Returns itself as a markup extension for direct XAML use. Its ConvertBack throws
 * NotSupportedException, so multi-bindings through it cannot push values back.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Portal
{
    public partial class CalendarIsFirstDayConverter : MarkupExtension, IMultiValueConverter
    {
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
