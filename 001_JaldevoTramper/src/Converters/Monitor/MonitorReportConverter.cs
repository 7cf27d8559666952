/*
 * Serves itself to XAML as a one-way converter for monitor reports. Convert tells WPF to keep the
 * target's current value, and converting back throws.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// 모니터 리포트 컨버터.
    /// </summary>
    public partial class MonitorReportConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding.DoNothing skips the target update for every input.
            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // This converter cannot serve a two-way binding.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning the instance allows inline use without a resource entry.
            return this;
        }
    }
}
