/*
 * A one-way value converter that maps any boxed int to a fixed application resource and maps every
 * other value, null included, to null. ProvideValue returns the converter itself for inline XAML
 * use.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Contract
{
    public class ContractEditBackgroundConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is int)
            {
                return Application.Current.Resources["Jaldevo.Trb.SmallButtonStyle"];
            }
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
