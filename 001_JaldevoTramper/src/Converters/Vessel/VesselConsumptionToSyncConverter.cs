/*
 * Single-value and multi-value converter that XAML can create inline, since ProvideValue returns
 * itself. Both Convert overloads answer Binding.DoNothing, so targets keep their values. Both
 * ConvertBack overloads throw NotSupportedException, so bindings through it are one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Converters.Vessel
{
    /// <summary>
    /// 燃料寄港地マスタのKEYからValueを取得する
    /// </summary>
    public class VesselConsumptionToSyncConverter : MarkupExtension, IValueConverter, IMultiValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Same result for any number or type of values.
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
