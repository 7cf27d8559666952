/*
 * Single-value converter that XAML can use inline: Convert returns Binding.DoNothing for every
 * input, so the bound property keeps its value, and ConvertBack throws the exception built by
 * ExceptionFactory2.Create.
 */
using Jaldevo.Tramper.ViewModel.Ets;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Ets
{
    public partial class ExpanderCursorConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // No branch here reads value, targetType or parameter.
            return Binding.DoNothing;
        }



        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw ExceptionFactory2.Create();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
