/*
 * Supplies the write-back half of a one-way multi-value converter: ConvertBack always throws
 * NotSupportedException, so multi-bindings using it cannot update their sources.
 */
#nullable disable
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Laytime;

namespace Jaldevo.Tramper.Converters
{
    public partial class OperationLaytimePhraseConverter : IMultiValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
