using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters
{
    public partial class DurationConverter
    {
        /// <summary>
        /// values[0] is a duration in days, values[1] the time unit to show it in.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length < 2 || !(values[0] is double days) || !(values[1] is TimeUnitType type))
            {
                return null;
            }

            timeUnitType = type;
            return timeUnitType == TimeUnitType.Hour ? days * 24 : days;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// A tooltip that sets the initial value beside the current one, with their difference when
        /// asked.
        /// </summary>
        public object Convert(double? initialValue, double? currentValue, int? decimalPlace, bool showDifference, string initialLabel, string currentLabel)
        {
            string format = "N" + (decimalPlace ?? 2).ToString(CultureInfo.InvariantCulture);
            var panel = new StackPanel();
            panel.Children.Add(CreateLine(initialLabel, initialValue?.ToString(format)));
            panel.Children.Add(CreateLine(currentLabel, currentValue?.ToString(format)));
            if (showDifference && initialValue.HasValue && currentValue.HasValue)
            {
                panel.Children.Add(CreateLine(null, (currentValue.Value - initialValue.Value).ToString(format)));
            }

            return panel;
        }

        private static DockPanel CreateLine(string label, string value)
        {
            var line = new DockPanel();
            line.Children.Add(new TextBlock { Text = label, Width = 90, TextAlignment = TextAlignment.Left });
            line.Children.Add(new TextBlock { Text = value, TextAlignment = TextAlignment.Right });
            return line;
        }
    }
}
