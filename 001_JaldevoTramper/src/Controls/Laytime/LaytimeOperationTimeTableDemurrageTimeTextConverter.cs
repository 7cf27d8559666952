/*
 * Multi-value converter usable directly in XAML because ProvideValue returns itself. IsShowOffset
 * is a switch that can be set in markup and defaults to false, and ConvertBack always throws
 * NotSupportedException.
 */
namespace Jaldevo.Tramper.Controls.Laytime
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Markup;

    /// <summary>
    /// 操作时间轴滞期费时间显示
    /// </summary>
    public partial class LaytimeOperationTimeTableDemurrageTimeTextConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        public bool IsShowOffset { get; set; } = false;

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
