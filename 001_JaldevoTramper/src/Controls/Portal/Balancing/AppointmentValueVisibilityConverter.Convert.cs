using System;
using System.Globalization;
using System.Windows;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class AppointmentValueVisibilityConverter
    {
        /// <summary>
        /// Visible when the first value is the calendar item type this converter is set to.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values.Length > 0 && values[0] is CalendarItemType itemType && itemType == CalendarItemType ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
