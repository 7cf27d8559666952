/*
 * Turns a bound value into tooltip text: a non-blank string passes through unchanged, and anything
 * else shows a fixed resource text; the conversion works one way only.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;

using Jaldevo.Tramper.Model;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public class RemarkTooltipConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-string value becomes null here, so it also gets the fallback text.
            var customData = value as string;

            // Whitespace-only text such as "  " also falls through to the fallback.
            if (customData != null && !string.IsNullOrWhiteSpace(customData))
                return customData;

            return ResourceConfiguration.Instance.CRU_430;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion IValueConverter Members
    }
}
