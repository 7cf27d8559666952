namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Windows;

	using Jaldevo.Tramper.Types.Bunker;

	public partial class BunkerSimulatorButtonStatusVisibilityConverter
	{
		/// <summary>
		/// Visible while a bound simulator status is fetching; Inverse turns it round.
		/// </summary>
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			bool isFetching = values.OfType<BunkerSimulatorStatus>().Any(s => s.IsFetchInProgress);
			return isFetching != Inverse ? Visibility.Visible : Visibility.Collapsed;
		}
	}
}
