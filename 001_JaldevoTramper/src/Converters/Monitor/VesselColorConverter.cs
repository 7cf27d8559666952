/*
 * Serves itself to XAML as a converter for vessel colour. Convert leaves the target's value as it
 * is, and converting back is refused.
 */
using Jaldevo.Tramper.Types.Monitor;
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// 선박 컬러 컨버터.
    /// </summary>
    public partial class VesselColorConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding.DoNothing makes WPF keep the current colour for every input.
            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A two-way binding through this converter would throw when the target changes.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning the instance lets XAML use the converter inline.
            return this;
        }
    }
}
