/*
 * Multi-value converter that derives the bunker simulator applied status from the two lump-sum
 * flags, the price and port statuses, and the applied flag.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Globalization;
	using System.Windows.Data;

	using Jaldevo.Tramper.Types.Bunker;

	public partial class BunkerSimulatorAppliedStatusConverter
	{
		/// <summary>
		/// values: lump-sum unit price, lump-sum consumption, price status, port status, applied.
		/// </summary>
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// All five values must be present with these exact types; any null or unset value
			// stops here.
			if (values.Length < 5 || !(values[0] is bool isLumpsumUnitPrice) || !(values[1] is bool isLumpsumConsumption)
				|| !(values[2] is BunkerSimulatorStatus priceStatus) || !(values[3] is BunkerSimulatorStatus portStatus) || !(values[4] is bool isApply))
			{
				// DoNothing leaves the target at its current value instead of clearing it.
				return Binding.DoNothing;
			}

			return GetBunkerSImulatorAppliedStatus(isLumpsumUnitPrice, isLumpsumConsumption, priceStatus, portStatus, isApply);
		}
	}
}
