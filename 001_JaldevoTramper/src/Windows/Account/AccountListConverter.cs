using System;
using System.Globalization;
using System.Windows.Data;

namespace Jaldevo.Tramper.Windows.Account {
	/// <summary>
	/// The accounts a related-account cell offers: the view model's account list, whatever the
	/// row's account.
	/// </summary>
	public class AccountListConverter : IMultiValueConverter {
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) => values.Length > 0 ? values[0] : null;

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
	}
}
