/*
 * Multi-value converter for a WPF binding that ignores its inputs: Convert returns
 * Binding.DoNothing, so the bound target keeps whatever value it already has, and reverse
 * conversion throws.
 */
using Jaldevo.Tramper;
using Jaldevo.Tramper.ViewModel.Ets;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Ets
{
    /// <summary>
    /// 当年EU ETS使用状况可视状态转换器
    /// </summary>
    public partial class EuEtsAppliedYearVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Reverse conversion is not supported, and the exception thrown is the one built by
            // ExceptionFactory2.Create.
            throw ExceptionFactory2.Create();
        }


        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
