using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Controls;
using Jaldevo.Types;
using static Jaldevo.Tramper.Localization.AppLocalizationManager;

namespace Jaldevo.Tramper.Converters.Workbook
{
    /// <summary>
    /// Voyage, Cargo Relet, TC 메뉴의 Port 테이블에서 사용하는 Converter.
    /// RotateType을 Text로 변환하여 출력한다.
    /// </summary>
    public partial class PortRotationTypeDisplayConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// UseFullName : 약자를 쓰지 않고 전체 Port Rotation Type 명을 표시할 경우 사용된다.
        /// </summary>
        public bool UseFullName { get; set; }

        /// <summary>
        /// IValueConverter.ConvertBack()
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Rotation type text cannot be parsed back; any write-back through the binding throws.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Markup.ProvideValue()
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // The same instance is returned, so the UseFullName value set in XAML applies to every
            // binding that uses this instance.
            return this;
        }
    }
}
