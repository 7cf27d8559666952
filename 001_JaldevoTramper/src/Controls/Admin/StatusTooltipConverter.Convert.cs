using System;
using System.Globalization;

namespace Jaldevo.Tramper.Controls.Admin
{
	public partial class StatusTooltipConverter
	{
		/// <summary>
		/// The name of the member status.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value?.ToString();
	}
}
