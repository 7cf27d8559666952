/*
 * Single-value WPF converter that XAML can use inline because ProvideValue returns the instance;
 * Convert ignores its input and returns Binding.DoNothing, leaving the target property unchanged,
 * while ConvertBack throws.
 */
using Jaldevo.Tramper.ViewModel.Ets;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Ets
{
    /// <summary>
    /// EU ETS成本数据空状态显示指示器
    /// </summary>
    public partial class EuEtsEmptyDataPanelVisibilityConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw ExceptionFactory2.Create();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // The converter hands back itself, so XAML can use it without declaring it as a
            // resource.
            return this;
        }
    }
}
