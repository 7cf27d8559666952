/*
 * Looks up a calendar appointment's background among the application's resources, keyed by
 * GetThemeKey from three flags; the single-value Convert reuses the multi-value path.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Converters.Portal
{
    public partial class CalendarAppointmentBackgroundConverter
    {
        /// <summary>
        /// Values: payable, receivable, export theme (missing slots count as false); returns the
        /// theme resource that GetThemeKey names.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-bool value also counts as false, not just a missing slot.
            var isPayable = values.ElementAtOrDefault(0) as bool? ?? false;
            var isReceivable = values.ElementAtOrDefault(1) as bool? ?? false;
            var useExportTheme = values.ElementAtOrDefault(2) as bool? ?? false;
            // Gives null when there is no current application.
            return Application.Current?.TryFindResource(GetThemeKey(isPayable, isReceivable, useExportTheme));
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value fills only the payable slot, so receivable and export theme read as false.
            return Convert(new[] { value }, targetType, parameter, culture);
        }
    }
}
