/*
 * Supplies the one-way and markup-extension parts of a multi-value converter. ConvertBack throws
 * NotSupportedException, and ProvideValue returns the same instance so XAML can use it inline
 * without a resource entry.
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
    public partial class LdRateVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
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
