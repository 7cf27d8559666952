/*
 * Turns an AccountInfo into display text for XAML or code. The instance converter passes its
 * ShowPrefix setting to the static Convert, which other code can call directly.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public class SoaAccountNameConverter : MarkupExtension, IValueConverter
    {
        public bool ShowPrefix { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #region IValueConverter Implement

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value as AccountInfo, ShowPrefix);
        }

        /// <summary>
        /// A null or invalidated account gives "NA" and never gets the prefix. Otherwise, for an
        /// account named "Main", the result is "ACC:Main" with the prefix and "Main" without it.
        /// </summary>
        public static string Convert(AccountInfo account, bool showPrefix = false)
        {
            if (account == null || account.IsInvalidated())
                return "NA";

            return $"{(showPrefix ? "ACC:" : string.Empty)}{account.GetName()}";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
