/*
 * Single-value converter that returns Binding.DoNothing whatever it is given, so the bound target
 * is left as it is; ConvertBack throws, and ProvideValue returns the instance for inline XAML use.
 */
using Jaldevo.Tramper.ViewModel.Ets;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Ets
{
    public partial class ExpanderVisibilityConverter : MarkupExtension, IValueConverter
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
