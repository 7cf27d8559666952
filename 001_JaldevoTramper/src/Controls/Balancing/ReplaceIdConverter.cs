using System;
using System.Globalization;
using System.Windows.Data;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Balancing
{
    /// <summary>
    /// Shows a location by its name in place of its id: a port gives its port name, anything else its text.
    /// </summary>
    public class ReplaceIdConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value switch
        {
            IPort port => port.Name,
            null => string.Empty,
            _ => value.ToString(),
        };

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;
    }
}
