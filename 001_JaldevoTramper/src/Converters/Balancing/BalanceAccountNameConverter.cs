using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Converters.Balancing
{
    /// <summary>
    /// Account to display name
    /// </summary>
    public class BalanceAccountNameConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Show prefix in name ('address book number')
        /// </summary>
        public bool ShowPrefix { get; set; }

        /// <summary>
        /// A value that is not an AccountInfo is treated as null and yields the empty-account text.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            Convert(value as AccountInfo, ShowPrefix);

        /// <summary>
        /// Convert to display name of account
        /// </summary>
        /// <param name="account">Source account</param>
        /// <param name="showPrefix">True if ne name should include prefix</param>
        /// <returns>Account name</returns>
        public static string Convert(AccountInfo account, bool showPrefix = false) =>
            account is not null && !account.IsEmpty()
                ? $"{(showPrefix ? $"{account.AccountNo} - " : string.Empty)}{account.GetName()}"
                : "0000 - ";

        /// <summary>
        /// The conversion is one way only. Binding the name back to an account is not supported.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

        #region MarkupExtension
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
        #endregion
    }
}
