/*
 * Multi-value converter declared for the focused port index of a monitor grid. Convert returns
 * Binding.DoNothing for any input, and ConvertBack throws NotSupportedException.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// フォーカス位置のPortIndicesCollectionIndexを取得する
    /// </summary>
    public class MonitorFocusedPortIndexConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // DoNothing tells WPF to leave the target property as it is, instead of setting it to
            // null or to an unset value.
            return Binding.DoNothing;
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        private GridControl grid;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
