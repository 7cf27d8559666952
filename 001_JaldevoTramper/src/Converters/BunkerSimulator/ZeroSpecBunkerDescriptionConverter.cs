/*
 * Turns a list of bunker descriptions whose fuel is zero into either a visibility or a warning
 * text, depending on the binding's target type, so one converter can both show a warning element
 * and fill its text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.BunkerSimulator
{
    public class ZeroSpecBunkerDescriptionConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is IEnumerable<string> zeroSpecBunkerDescriptions && zeroSpecBunkerDescriptions != null)
            {
                // A Visibility target gets Visible for a non-empty list and Collapsed for an empty
                // one.
                if (targetType == typeof(Visibility))
                    return zeroSpecBunkerDescriptions.Any() ? Visibility.Visible : Visibility.Collapsed;

                // Example: ["A", "B"] gives "Fuel is zero for A, B"; an empty list gives null, so
                // no text is shown.
                return zeroSpecBunkerDescriptions.Any() ? $"Fuel is zero for {string.Join(", ", zeroSpecBunkerDescriptions)}" : null;
            }

            // Input that is not a string sequence, null included, returns Binding.DoNothing, so
            // the target keeps its current value.
            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
