/*
 * Parses edited text back into an integer with ToInt, and any non-string input, including null,
 * converts back to null. ProvideValue returns the instance so XAML can use it directly.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Laytime
{
     public partial class LaytimeOperationCountConveter : MarkupExtension, IValueConverter
     {
          public object ConvertBack(object values, Type targetType, object parameter, CultureInfo culture)
          {
               return (values is string value && value != null) ? value.ToInt() : null;
          }

          public override object ProvideValue(IServiceProvider serviceProvider)
          {
               return this;
          }
     }
}
