namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Windows;

	public partial class GetDistanceRequiredConverter
	{
		/// <summary>
		/// A distance must be fetched while any of the bound distances is not set.
		/// </summary>
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			return values.Any(v => v == null || v == DependencyProperty.UnsetValue);
		}
	}
}
