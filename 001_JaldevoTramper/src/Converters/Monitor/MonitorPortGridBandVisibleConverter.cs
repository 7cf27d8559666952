/*
 * Serves itself to XAML as a converter for whether a monitor port grid band is visible. It carries
 * a settable MonitorGridViewOption, while Convert leaves the target untouched and converting back
 * throws.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// 모니터 포트 그리드 배드 Visible 컨버터.
    /// </summary>
    public partial class MonitorPortGridBandVisibleConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding.DoNothing makes WPF keep the band's current visibility, whatever the input
            // or BandGridViewOption.
            return Binding.DoNothing;
        }

        /// <summary>
        /// 그리드 배드 옵션.
        /// </summary>
        public Jaldevo.Tramper.ViewModel.Monitor.MonitorGridViewOption BandGridViewOption { get; set; }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A two-way binding would throw here when the target changes.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning the instance lets BandGridViewOption be set in the inline markup.
            return this;
        }
    }
}
