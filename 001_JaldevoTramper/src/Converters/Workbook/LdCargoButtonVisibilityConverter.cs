/*
 * Shows a button only when a port is bound and the accompanying ldPortId is non-empty, and
 * collapses it in all other cases.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public class LdCargoButtonVisibilityConverter: MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Expects at least two values. The as casts turn a value of the wrong type or an unset
            // binding into null, which falls through to Collapsed. For example, a bound port with
            // ldPortId "" is Collapsed, while any non-empty id makes it Visible.
            var currentPort = values[0] as IPort;
            var ldPortId = values[1] as string;
            if(currentPort != null && ldPortId != null)
            {
                return string.IsNullOrEmpty(ldPortId) ? Visibility.Collapsed : Visibility.Visible;
            }

            return Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        
    }
}
