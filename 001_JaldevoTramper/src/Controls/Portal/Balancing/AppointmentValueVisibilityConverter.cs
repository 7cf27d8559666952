/*
 * A multi-value binding converter that also works as a XAML markup extension, configured by a
 * CalendarItemType set in markup; converting back is not supported.
 */
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.ViewModel.Balancing;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class AppointmentValueVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Set in XAML where the converter is declared.
        /// </summary>
        public CalendarItemType CalendarItemType { get; set; }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Bindings that use this converter must be one-way, because pushing a value back
            // throws here.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
