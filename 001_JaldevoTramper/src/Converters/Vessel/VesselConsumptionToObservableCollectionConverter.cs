/*
 * Single-value and multi-value converter usable inline from XAML. Both Convert overloads return
 * Binding.DoNothing, so bound targets keep their current values. Both ConvertBack overloads throw
 * NotSupportedException, so every binding through it is one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Converters.Vessel
{
    /// <summary>
    /// VesselConsumptionToSyncConverterをリストのプロパティに対応させたクラス
    /// </summary>
    public class VesselConsumptionToObservableCollectionConverter : MarkupExtension, IValueConverter, IMultiValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // The multi-value path behaves the same, whatever the number or types of the values.
            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
