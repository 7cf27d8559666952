using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

using Jaldevo.Tramper.Converters;

using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Мульти-конвертер для установки видимости кнопки редактирования порта в ячейке строки грида Hire SOA.
    /// Если сущность порта существует, то кнопка редактирования порта видима (Visible).
    /// Если сущности порта не существует и выполняется режим редактирования, то кнопка редактирования порта видима (Visible).
    /// В остальных случаях кнопка редактирования порта скрыта (Collapsed).
    /// </summary>
    public class HireSoaPortEditButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Expects values[0] as the port and values[1] as the editing flag; fewer than two values
        /// throws.
        /// </summary>
        public object Convert(Object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var port = values[0] as Port;
            var isEditing = values[1];

            // A non-bool flag, such as an unset binding value, counts as not editing.
            if (port != null || (isEditing is bool && (bool)isEditing == true))
                return Visibility.Visible;
            else
                return Visibility.Collapsed;
        }

        /// <summary>
        /// One-way only; the visibility cannot be mapped back to a port or flag.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
