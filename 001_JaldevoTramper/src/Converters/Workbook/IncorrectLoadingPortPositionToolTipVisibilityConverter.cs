/*
 * Decides whether the tooltip about an incorrect loading port position is visible, given a port
 * item, its cargo collection and its port collection as three binding values. Voyage and cargo
 * relet rows each go to the matching LoadingPortPositionService overload. A true result shows the
 * tooltip, and everything else collapses it.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Markup;

	using Jaldevo.Tramper.Types.CargoRelet;
	using Jaldevo.Tramper.Types.Voyage;

	public class IncorrectLoadingPortPositionToolTipVisibilityConverter : MarkupExtension, IMultiValueConverter
	{
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			VoyagePortItem voyagePort;
			if ((voyagePort = values[0] as VoyagePortItem) != null)
			{
				ObservableCollection<VoyageCargoItem> voyageCargos;
				if ((voyageCargos = values[1] as ObservableCollection<VoyageCargoItem>) != null)
				{
					ObservableCollection<VoyagePortItem> voyagePorts;
					if ((voyagePorts = values[2] as ObservableCollection<VoyagePortItem>) != null)
					{
						if (LoadingPortPositionService.IsIncorrectLoadingPortPosition(voyagePort, voyageCargos, voyagePorts))
						{
							return Visibility.Visible;
						}
					}
				}
			}
			else
			{
				// This branch is reached only when the first value is not a VoyagePortItem. A
				// voyage port with mismatched collections goes straight to Collapsed instead.
				CargoReletPortItem cargoReletPort;
				if ((cargoReletPort = values[0] as CargoReletPortItem) != null)
				{
					ObservableCollection<CargoReletCargoItem> cargoReletCargos;
					if ((cargoReletCargos = values[1] as ObservableCollection<CargoReletCargoItem>) != null)
					{
						ObservableCollection<CargoReletPortItem> cargoReletPorts;
						if ((cargoReletPorts = values[2] as ObservableCollection<CargoReletPortItem>) != null)
						{
							if (LoadingPortPositionService.IsIncorrectLoadingPortPosition(cargoReletPort, cargoReletCargos, cargoReletPorts))
							{
								return Visibility.Visible;
							}
						}
					}
				}
			}

			// Wrong types, a null first value or a false service result all end collapsed.
			return Visibility.Collapsed;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
