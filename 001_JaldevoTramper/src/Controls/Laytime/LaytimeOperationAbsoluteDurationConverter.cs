/*
 * Multi-value converter usable directly in XAML because ProvideValue returns itself; ConvertBack
 * always throws NotSupportedException, so any binding that uses it has to stay one-way.
 */
namespace Jaldevo.Tramper.Controls.Laytime
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Markup;

    /// <summary>
    /// 操作时长
    /// </summary>
    public partial class LaytimeOperationAbsoluteDurationConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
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
