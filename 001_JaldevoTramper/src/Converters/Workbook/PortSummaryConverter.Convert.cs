/*
 * Builds the port summary from the time unit, time zone and port total.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Globalization;
	using Jaldevo.Tramper.Types;
	using Jaldevo.Types;

	public partial class PortSummaryConverter
	{
		/// <summary>
		/// values: time unit, time zone, port total.
		/// </summary>
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// Fewer than three values, or a wrong-typed first or second value, gives null.
			if (values.Length < 3 || !(values[0] is TimeUnitType timeType) || !(values[1] is TimeZoneData timeZoneData))
			{
				return null;
			}

			// The port total is passed unchecked and may be null.
			return GetPortSummary(timeType, timeZoneData, values[2]);
		}
	}
}
