/*
 * Picks a themed background brush for a balancing calendar appointment. It builds a resource key
 * from which optional values the CalendarItem holds, then looks that key up in the application
 * resources. The single-value path always uses the normal theme, while the multi-value path reads
 * a second bound bool that switches to the export theme. Any failed lookup falls back to a
 * transparent brush.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Converters.Balancing
{
    /// <summary>
    /// Gets the color displayed
    /// </summary>
    public class BalancingAppointmentBackgroundConverter : MarkupExtension, IValueConverter, IMultiValueConverter
    {
        #region IValueConverter
        /// <summary>
        /// Converts <see cref="CalendarItem"/> into a color
        /// </summary>
        /// <returns>Brush of a color</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is CalendarItem item)
            {
                // TryFindResource returns null when the key is absent, so a theme without this key
                // gives a transparent background instead of an error.
                return Application.Current.TryFindResource(GetThemeKey(item, false)) as Brush ?? Brushes.Transparent;
            }
            return Brushes.Transparent;
        }

        /// <summary>
        /// Converts <see cref="CalendarItem"/> and the export theme flag into a color
        /// </summary>
        /// <returns>Brush of a color</returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Both bound values must have arrived with the expected types; until then the
            // appointment stays transparent.
            if (values[0] is CalendarItem item && values[1] is bool useExportTheme)
            {
                return Application.Current.TryFindResource(GetThemeKey(item, useExportTheme)) as Brush ?? Brushes.Transparent;
            }
            return Brushes.Transparent;
        }

        private string GetThemeKey(CalendarItem item, bool useExportTheme)
        {
            var key = "Balancing.Calendar.Appointment.Background";

            if (item.TradingExpense.HasValue || item.ClaimExpense.HasValue || item.AddressCommission.HasValue)
            {
                key += ".Ops";
            }

            // Segments are appended in a fixed order. For example, an item with a trading expense
            // and laytimes yields Balancing.Calendar.Appointment.Background.Ops.WithCals.Status,
            // and one with neither kind of value yields
            // Balancing.Calendar.Appointment.Background.Status.
            if (item.Dispatches.HasValue || item.Laytimes.HasValue || item.OffHires.HasValue)
            {
                key += ".WithCals";
            }

            key += ".Status";

            // The export variant prefixes the whole key, so resource keys must match that exact
            // text.
            return useExportTheme ? ".Export" + key : key;
        }

        /// <inheritdoc/>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

        /// <inheritdoc/>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();

        #endregion

        #region MarkupExtension
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
        #endregion
    }
}
