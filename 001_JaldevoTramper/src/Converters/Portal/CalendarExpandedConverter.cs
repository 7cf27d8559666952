/*
 * A multi-value converter that returns itself from ProvideValue, so XAML can use it inline without
 * a resource entry. ConvertBack throws NotSupportedException, so any binding through it is
 * one-way.
 */
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;

namespace Jaldevo.Tramper.Converters.Portal
{
    public partial class CalendarExpandedConverter : MarkupExtension, IMultiValueConverter
    {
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
