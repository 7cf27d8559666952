/*
 * Declares two one-way converters, one single-value and one multi-value. Each can be placed
 * directly in XAML because ProvideValue returns the instance itself, and each throws
 * NotSupportedException from ConvertBack, so neither supports two-way bindings.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Laytime
{
     public partial class EstimationLaytimePhraseConverter : MarkupExtension, IValueConverter
     {
          public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
          public override object ProvideValue(IServiceProvider serviceProvider) => this;
     }

     public partial class OperationLaytimePhraseConverter : MarkupExtension, IMultiValueConverter
     {
          public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
          public override object ProvideValue(IServiceProvider serviceProvider) => this;
     }
}
