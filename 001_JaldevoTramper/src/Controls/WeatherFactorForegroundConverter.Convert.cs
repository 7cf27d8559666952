using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls
{
    public partial class WeatherFactorForegroundConverter
    {
        /// <summary>
        /// Values: the factor and the factor it is compared with. A factor that differs by more
        /// than <see cref="Epsilon"/> is shown in red; otherwise the foreground is left as it is.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length > 1 && values[0] is double value && values[1] is double other && Math.Abs(value - other) > Epsilon)
            {
                return Brushes.Red;
            }

            return DependencyProperty.UnsetValue;
        }
    }
}
