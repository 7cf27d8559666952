/*
 * Maps a bound EuViewItem to a Visibility for XAML, so the target is visible only when the item's
 * PortAllowanceViewOption flag is set.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Eu;

namespace Jaldevo.Tramper.Controls.Eu
{
    /// <summary>
    /// 체크박스 선택에 따른 Visibilty 값을 반환합니다. true : 감면적용보기, false : 감면적용안함 or 감면항만'만'
    /// </summary>
    public class EuPortAllowanceOptionVisibilityConverter : MarkupExtension, IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value is EuViewItem item && item != null && item.PortAllowanceViewOption)
                return Visibility.Visible;

            // Any other input, including null or an object that is not an EuViewItem, yields
            // Hidden rather than Collapsed, so the element keeps its layout space.
            return Visibility.Hidden;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture) { throw new Exception(); }

        public override Object ProvideValue(IServiceProvider serviceProvider) { return this; }
    }
}
