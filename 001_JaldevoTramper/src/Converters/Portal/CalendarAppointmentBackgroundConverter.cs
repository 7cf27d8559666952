/*
 * Builds a theme resource key for an appointment's background from its payable and receivable
 * flags, and acts as its own XAML markup extension. Both ConvertBack forms throw
 * NotSupportedException, so bindings through it run one way only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Portal
{
    public partial class CalendarAppointmentBackgroundConverter : MarkupExtension, IValueConverter, IMultiValueConverter
    {
        /// <summary>
        /// Appends the payable part, then the receivable part, to the operation prefix and ends
        /// with the theme suffix. With both flags set, both parts appear in that order. The export
        /// variant only adds a "Portal-" prefix to the same key.
        /// </summary>
        private string GetThemeKey(bool isPayable, bool isReceivable, bool useExportTheme)
        {
            string result = Common.AppointmentOperation;

            if (isPayable)
            {
                result += Common.Payable;
            }

            if (isReceivable)
            {
                result += Common.Receivable;
            }

            result += Common.Theme;

            if (useExportTheme)
            {
                return $"Portal-{result}";
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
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
