using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Workbook
{
    /// <summary>
    /// Port Table 내의 item이 선택되었을 때, Port Consumption의 일부 메시지의 Visibility를 설정하는 것을 도와줍니다.
    /// (Voyage, Cargo Relet, TC 메뉴에 공통으로 사용됩니다.)
    /// </summary>
    public partial class PortItemVisibleIndexConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// IMultiValueConverter.ConvertBack()
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Read-only converter; writing back through the binding throws.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Markup.ProvideValue()
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // The same instance is returned, so all its bindings share one converter.
            return this;
        }
    }
}
