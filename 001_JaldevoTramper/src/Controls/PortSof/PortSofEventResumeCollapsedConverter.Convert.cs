/*
 * Only a boxed true collapses the target; false, null or any other value leaves it visible.
 */
using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.PortSof
{
    public partial class PortSofEventResumeCollapsedConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value is true ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
