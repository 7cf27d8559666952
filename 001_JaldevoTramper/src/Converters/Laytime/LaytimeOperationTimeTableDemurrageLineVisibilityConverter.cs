/*
 * Supplies a one-way multi-value converter that XAML can use directly as a markup extension.
 * ConvertBack always throws NotSupportedException, so bindings using it must not write values
 * back.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Laytime
{
     public partial class LaytimeOperationTimeTableDemurrageLineVisibilityConverter : MarkupExtension, IMultiValueConverter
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
