/*
 * Value converter usable directly in XAML; ConvertBack maps a string to true only when it is
 * exactly "-", to false for any other string, and returns null for non-strings.
 */
namespace Jaldevo.Tramper.Controls.Laytime
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Markup;

    /// <summary>
    /// 操作次数转换
    /// </summary>
    public partial class LaytimeOperationCountConveter : MarkupExtension, System.Windows.Data.IValueConverter
    {
        public object ConvertBack(object values, Type targetType, object parameter, CultureInfo culture)
        {
            return values is string item ? (object)(item == "-") : null;
        }

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
