/*
 * Turns a bound License into display text for WPF bindings. It formats a descriptive license
 * string, then combines it with the formatted remaining time into one message. Any input that is
 * not a License, null included, gives null. ConvertBack always throws, and ProvideValue returns
 * the instance itself so XAML can use the converter inline.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal
{
    public class LicenseStringConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is License license))
            {
                return null;
            }

            string licenseText = InstanceHolder2992.Format(
                SharedHolder409.GetValue(license),
                InstanceHolder4292.Convert(InstanceHolder4282.Get()),
                ConstantProvider.IntConstantProvider(0) != 0,
                ConstantProvider.IntConstantProvider(0) != 0,
                ConstantProvider.IntConstantProvider(0) != 0);

            string format = StringTable2.StringResolver(247131);
            // The argument array is sized by a provider call and filled at two provider-given
            // indices: the license text first, then the remaining time.
            object[] args = new object[ConstantProvider.IntConstantProvider(2)];
            args[ConstantProvider.IntConstantProvider(0)] = licenseText;
            int remainingIndex = ConstantProvider.IntConstantProvider(1);
            TimeSpan remaining = SharedHolder410.GetRemaining(license);
            // A `ref` argument needs a variable, so the remaining time is first stored in a local.
            args[remainingIndex] = InstanceHolder546.Format(ref remaining);
            return MessageFormatter2.Format(format, args);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw ExceptionFactory2.Create();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
