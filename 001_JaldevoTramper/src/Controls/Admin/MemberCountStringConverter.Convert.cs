using System;
using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Admin
{
	public partial class MemberCountStringConverter
	{
		/// <summary>
		/// The counts, such as selected and selectable members, as "count / count".
		/// </summary>
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) =>
			string.Join(" / ", values.Select(value => value?.ToString()));
	}
}
