/*
 * Decides whether a laytime operation or group can be printed and why not. A read-only operation
 * port or an empty group yields a message. An object target gets that message, and any other
 * target gets true when there is no message.
 */
#nullable disable
using Jaldevo.Tramper.ViewModel.Laytime;
using System;
using System.Runtime.Remoting.Lifetime;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public class LaytimePrintConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var valueString = null as string;

            // An operation VM is checked first, so the group branch only runs for other values.
            if (values[0] is LaytimeOperationVM operationVM)
            {
                if (operationVM.PortItem.IsReadOnly)
                    valueString = BokMessages.Laytime_ServerOnlyPrint;
            }
            else if (values[0] is LaytimeOperationGroupVM groupVM && groupVM.Items.Count == 0)
            {
                valueString = BokMessages.Laytime_EmptyGroupPrint;
            }

            if (targetType == typeof(object))
                return valueString;


            // For example, a group with zero items sets the empty-group message, so a bool target
            // gets false.
            return string.IsNullOrWhiteSpace(valueString) ? true : false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
