/*
 * Shows a duration stored in days as days or as hours, and converts edits back to days, using the
 * time unit remembered from the last Convert call. It also builds a tooltip panel comparing an
 * initial value with a current value. Both binding directions share the timeUnitType field, so
 * ConvertBack reflects whichever unit Convert stored last.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters
{
    public partial class DurationConverter
    {
        private const double HoursPerDay = 24.0;

        /// <summary>
        /// Values: the duration in days and the time unit to show it in.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A missing second value, or one that is not a unit, falls back to days. The unit is
            // stored before the duration check, so ConvertBack sees it even when the duration is
            // not a double.
            timeUnitType = values.Length > 1 && values[1] is TimeUnitType unit ? unit : TimeUnitType.Day;
            // values[0] is read without a length check, so an empty array throws here.
            if (!(values[0] is double days))
            {
                return null;
            }

            // For example, 1.5 days in Hour mode shows as 36.
            return timeUnitType == TimeUnitType.Hour ? days * HoursPerDay : days;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            if (value is double duration && timeUnitType == TimeUnitType.Hour)
            {
                // 36 hours divides back to 1.5 days. The unit source gets Binding.DoNothing, so it
                // is never written back.
                return new object[] { duration / HoursPerDay, Binding.DoNothing };
            }

            // In Day mode, or for a value that is not a double, the edited value goes back
            // unchanged.
            return new object[] { value, Binding.DoNothing };
        }

        /// <summary>
        /// A tooltip that sets the initial value beside the current one, with their difference when
        /// asked.
        /// </summary>
        public object Convert(double? initialValue, double? currentValue, int? decimalPlace, bool showDifference, string initialLabel, string currentLabel)
        {
            // Defaults to two decimals, giving "N2"; a null value leaves its row's text empty.
            string format = "N" + (decimalPlace ?? 2).ToString(CultureInfo.InvariantCulture);
            var panel = new StackPanel();
            panel.Children.Add(CreateLine(initialLabel, initialValue?.ToString(format)));
            panel.Children.Add(CreateLine(currentLabel, currentValue?.ToString(format)));
            // The difference row is current minus initial, has no label, and appears only when
            // both values exist; with 2 decimals, 10 and 12.5 give 2.50.
            if (showDifference && initialValue.HasValue && currentValue.HasValue)
            {
                panel.Children.Add(CreateLine(null, (currentValue.Value - initialValue.Value).ToString(format)));
            }

            return panel;
        }

        private static DockPanel CreateLine(string label, string value)
        {
            var line = new DockPanel();
            // The fixed label width of 90 lines the values up across the rows.
            line.Children.Add(new TextBlock { Text = label, Width = 90, TextAlignment = TextAlignment.Left });
            line.Children.Add(new TextBlock { Text = value, TextAlignment = TextAlignment.Right });
            return line;
        }
    }
}
