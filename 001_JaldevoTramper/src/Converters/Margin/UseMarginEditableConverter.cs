/*
 * Makes the converter usable inline in XAML as a multi-value converter for margin rows, and
 * refuses to convert any value back to the source.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Margin
{
    /// <summary>
    /// UseMargin 편집용도 Converter
    /// Ctor : DataContext = MarginRowViewModel, 2. [bool] bPartialLock
    /// </summary>
    public partial class UseMarginEditableConverter : MarkupExtension, IMultiValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Bindings that use this converter must be one-way, because a two-way binding throws
            // here as soon as the target changes.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning the instance lets XAML write the converter inline instead of declaring it
            // as a resource.
            return this;
        }
    }
}
