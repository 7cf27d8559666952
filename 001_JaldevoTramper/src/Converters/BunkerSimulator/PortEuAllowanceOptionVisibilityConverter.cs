/*
 * Shows the EU allowance option only for time charter port view items whose port is neither the
 * delivery port nor the redelivery port.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Converters.BunkerSimulator
{
    public class PortEuAllowanceOptionVisibilityConverter : MarkupExtension, IValueConverter
    {

        #region IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            TimeCharterBunkerSimulatorPortViewItem portViewItem = value as TimeCharterBunkerSimulatorPortViewItem;
            // Values of any other type and null give Hidden too. The element is invisible but
            // still takes its layout space.
            if (portViewItem == null || portViewItem.GetPortItem().IsDeliveryPort || portViewItem.GetPortItem().IsRedeliveryPort)
            {
                return Visibility.Hidden;
            }
            return Visibility.Visible;
        }

        /// <summary>
        /// Only one-way conversion is supported.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region MarkupExtension members

        /// <summary>
        /// The converter serves as its own markup extension, so XAML can create it inline.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion
    }
}
