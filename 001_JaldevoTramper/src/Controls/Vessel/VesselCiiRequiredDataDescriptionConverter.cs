/*
 * One-way converter that wraps a non-blank string in a "Missing data: … [Double Click to return]"
 * message and turns null, non-string or whitespace-only input into null. ProvideValue returns the
 * instance, so it can be used inline in XAML.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Vessel
{
    public class VesselCiiRequiredDataDescriptionConverter : MarkupExtension, IValueConverter
    {


        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string str && !string.IsNullOrWhiteSpace(str))
                return $"Missing data: {str} [Double Click to return]";

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
