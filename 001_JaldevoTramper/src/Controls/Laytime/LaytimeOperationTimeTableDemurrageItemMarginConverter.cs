/*
 * Multi-value converter usable directly in XAML because ProvideValue returns itself. It declares a
 * fixed row height of 21, and ConvertBack always throws NotSupportedException, so bindings using
 * it stay one-way.
 */
namespace Jaldevo.Tramper.Controls.Laytime
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Markup;

    /// <summary>
    /// 操作时间轴滞期费项目边距
    /// </summary>
    public partial class LaytimeOperationTimeTableDemurrageItemMarginConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        /// <summary>
        /// 行高度
        /// </summary>
        private const int RowHeight = 21;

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
