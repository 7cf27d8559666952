/*
 * Serves itself to XAML as a multi-value converter tied to the monitor port grid's focus. Convert
 * hands back Binding.DoNothing, so the bound target keeps its current value, and converting back
 * is refused.
 */
using DevExpress.Data;
using DevExpress.Xpf.Grid;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// 모니터 포트 그리드 포커스 Visibility 컨버터.
    /// </summary>
    public partial class MonitorPortFocusedIndexConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding.DoNothing makes WPF skip the update, whatever values arrive.
            return Binding.DoNothing;
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// A DevExpress GridControl reference. ProvideValue returns the instance, so each XAML use
        /// keeps its own field.
        /// </summary>
        private GridControl grid;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
