/*
 * Exposes a one-way multi-value converter as a markup extension, with an IsShowOffset flag that
 * can be set from XAML. ConvertBack always throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Laytime
{
     public partial class LaytimeOperationTimeTableDemurrageTimeTextConverter : MarkupExtension, IMultiValueConverter
     {
          public bool IsShowOffset { get; set; }

          public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
          public override object ProvideValue(IServiceProvider serviceProvider) => this;
     }
}
