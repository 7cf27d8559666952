using System;
using System.Globalization;
using System.Windows.Data;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Extensions
{
    /// <summary>
    /// Shows an account name in an account editor and gives the name of the account chosen back.
    /// </summary>
    public class AccountConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is string name ? new AccountInfo { Name = name } : null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            (value as AccountInfo)?.Name;
    }
}
