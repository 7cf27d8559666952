using System;
using System.Globalization;
using System.Windows.Data;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Extensions
{
    /// <summary>
    /// Hands a row's port to a port editor and the editor's port back to the row.
    /// </summary>
    public class PortConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value as IPort;
    }
}
