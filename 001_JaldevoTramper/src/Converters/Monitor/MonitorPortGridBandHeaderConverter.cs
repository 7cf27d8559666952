/*
 * Serves itself to XAML as a converter for the monitor port grid's band header. It exposes a
 * settable DefaultName, while Convert leaves the target unchanged and converting back is refused.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// 모니터 포트 그리드 배드 헤더 컨버터.
    /// </summary>
    public partial class MonitorPortGridBandHeaderConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding.DoNothing leaves the header as it is, whatever the bound value or
            // DefaultName.
            return Binding.DoNothing;
        }

        /// <summary>
        /// 기본 배드 이름.
        /// </summary>
        public string DefaultName { get; set; }

        /// <summary>
        /// Bindings through this converter must stay one-way.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning the instance lets XAML set DefaultName on the inline markup extension.
            return this;
        }
    }
}
