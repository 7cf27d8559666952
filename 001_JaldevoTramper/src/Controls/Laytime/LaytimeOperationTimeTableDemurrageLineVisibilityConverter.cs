/*
 * Multi-value converter usable directly in XAML because ProvideValue returns itself; ConvertBack
 * always throws NotSupportedException, so bindings through it stay one-way.
 */
namespace Jaldevo.Tramper.Controls.Laytime
{
    using System;
    using System.Windows.Data;
    using System.Windows.Markup;

    /// <summary>
    /// 操作时间轴滞期费线条显示
    /// </summary>
    public partial class LaytimeOperationTimeTableDemurrageLineVisibilityConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
