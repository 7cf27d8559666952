/*
 * Produces a prompt telling the user to enter port dates when a laytime view model has no items
 * but can apply. A string or object target receives the prompt text, and any other target receives
 * a flag saying whether there is a prompt.
 */
#nullable disable
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Laytime;
using System.Globalization;
using System.Runtime.Remoting.Lifetime;

namespace Jaldevo.Tramper.Converters
{
    public class LaytimeGroupLoadingConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var valueString = string.Empty;

            if (values[0] is ILaytimeVM ivm && values[1] is bool)
            {
                bool isSpecLoading = (bool)values[1];

                if (ivm.Items.Count() == 0 && ivm.CanApply)
                {
                    // The fallback to an empty string avoids passing null to string.Format, which
                    // would throw.
                    valueString = BokMessages.Laytime_InputPortDateMessage ?? "";

                    // Only the non-spec case fills the message's placeholders, with a line break
                    // and the second part; spec loading keeps the raw message.
                    if (!isSpecLoading)
                        valueString = string.Format(valueString, Environment.NewLine, BokMessages.Laytime_InputPortDateMessage_Spec2);
                }
            }

            // A string or object target receives the message text; any other target receives
            // whether there is a message.
            if (targetType == typeof(string) || targetType == typeof(object))
                return valueString;

            // True only when a prompt was built, meaning there are no items and CanApply is set.
            return string.IsNullOrWhiteSpace(valueString) ? false : true;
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
