/*
 * Collapses an operation result element only when the bound port item's code fails
 * LaytimeConstants.IsMPD and the section's type fails LaytimeConstants.IsCanal. Every other
 * combination, including inputs of the wrong types, is Visible.
 */
namespace Jaldevo.Tramper.Controls.Laytime
{
    using Jaldevo.Tramper.Types.Common;
    using Jaldevo.Tramper.Types.Voyage;
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Markup;

    /// <summary>
    /// 操作结果显示转换
    /// </summary>
    public class LaytimeOperationResultVisibilityConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values[0] is VoyagePortSection section
                && (values[1] is VoyagePortItem item)
                && (!LaytimeConstants.IsMPD(item.Code)))
            {
                if (!LaytimeConstants.IsCanal(section.PortSectionType))
                {
                    // Collapsed rather than Hidden, so the element gives up its layout space
                    // instead of leaving a gap.
                    return Visibility.Collapsed;
                }
            }

            return Visibility.Visible;
        }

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
