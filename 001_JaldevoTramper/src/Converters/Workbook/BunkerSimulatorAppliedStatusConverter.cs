/*
 * Reduces the bunker simulator's price and port statuses, two lump-sum flags and an apply flag to
 * one applied status through a static method. The class is its own markup extension and rejects
 * reverse conversion.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Globalization;
	using System.Windows.Data;
	using System.Windows.Markup;

	using Jaldevo.Tramper.Types;
	using Jaldevo.Tramper.Types.Bunker;
	using BunkerSimulatorAppliedStatus = Jaldevo.Tramper.Types.Bunker.BunkerSimulatorAppliedStatus;

	public partial class BunkerSimulatorAppliedStatusConverter : MarkupExtension, IMultiValueConverter
	{
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}


		/// <summary>
		/// Checks run in order and the first match returns, so Estimating outranks AppliedManually,
		/// which outranks the isApply result. With both lump-sum flags true, every status check is
		/// skipped and only isApply decides.
		/// </summary>
		public static BunkerSimulatorAppliedStatus GetBunkerSImulatorAppliedStatus(bool isLumpsumUnitPrice, bool isLumpsumConsumption, BunkerSimulatorStatus priceStatus, BunkerSimulatorStatus portStatus, bool isApply)
		{
			// Unless the unit price is lump sum, this returns Estimating whenever either status is
			// fetching.
			if (!isLumpsumUnitPrice && (priceStatus.IsFetchInProgress || portStatus.IsFetchInProgress))
			{
				return BunkerSimulatorAppliedStatus.Estimating;
			}

			if (!isLumpsumConsumption)
			{
				if (!priceStatus.CanClear)
				{
					return BunkerSimulatorAppliedStatus.Estimating;
				}
			}

			if (!isLumpsumUnitPrice)
			{
				if (!priceStatus.CanClear || !portStatus.CanClear)
				{
					return BunkerSimulatorAppliedStatus.AppliedManually;
				}
			}

			// With per-unit consumption, reaching this line means the price status can clear, so
			// this only catches a port status that cannot. An example is a lump-sum unit price
			// with per-unit consumption.
			if (!isLumpsumConsumption && (!priceStatus.CanClear || !portStatus.CanClear))
			{
				return BunkerSimulatorAppliedStatus.AppliedManually;
			}

			if (isApply)
			{
				return BunkerSimulatorAppliedStatus.Applied;
			}

			return BunkerSimulatorAppliedStatus.NotApplied;
		}
	}
}
