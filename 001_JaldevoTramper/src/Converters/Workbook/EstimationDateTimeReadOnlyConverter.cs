/*
 * Decides whether an estimated arrival or departure cell in a DevExpress grid is read-only (true)
 * from three binding values: the column, the row's port item and the row collection. Convert
 * dispatches on the column's field name and on the runtime types of the item and collection, then
 * calls the overload for that item type. Passthrough ports are always read-only.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Data;
	using System.Windows.Markup;

	using DevExpress.Xpf.Grid;

	using Jaldevo.Tramper.Types.CargoRelet;
	using Jaldevo.Tramper.Types.TimeCharter;
	using Jaldevo.Tramper.Types.Voyage;

	public class EstimationDateTimeReadOnlyConverter : MarkupExtension, IMultiValueConverter
	{
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			var column = values[0] as GridColumn;
			if (column != null)
			{
				// Field names are matched ignoring case under the current culture, so
				// "estimatedarrival" also selects this branch.
				if (String.Equals(column.FieldName, "EstimatedArrival", StringComparison.CurrentCultureIgnoreCase))
				{
					VoyagePortItem voyagePortItem;
					if ((voyagePortItem = values[1] as VoyagePortItem) != null)
					{
						ObservableCollection<VoyagePortItem> items;
						if ((items = values[2] as ObservableCollection<VoyagePortItem>) != null)
						{
							return this.IsReadOnlyArrival(voyagePortItem, items);
						}
					}

					// This is tried only when the voyage branch did not return. Time charter rows
					// have no arrival branch, so they stay read-only.
					CargoReletPortItem cargoReletPortItem;
					if ((cargoReletPortItem = values[1] as CargoReletPortItem) != null)
					{
						ObservableCollection<CargoReletPortItem> collection;
						if ((collection = values[2] as ObservableCollection<CargoReletPortItem>) != null)
						{
							return this.IsReadOnlyArrival(cargoReletPortItem, collection);
						}
					}
				}
				else if (String.Equals(column.FieldName, "EstimatedDeparture", StringComparison.CurrentCultureIgnoreCase))
				{
					VoyagePortItem voyagePortItem;
					if ((voyagePortItem = values[1] as VoyagePortItem) != null)
					{
						ObservableCollection<VoyagePortItem> items;
						if ((items = values[2] as ObservableCollection<VoyagePortItem>) != null)
						{
							return this.IsReadOnlyDeparture(voyagePortItem, items);
						}
					}

					CargoReletPortItem cargoReletPortItem;
					if ((cargoReletPortItem = values[1] as CargoReletPortItem) != null)
					{
						ObservableCollection<CargoReletPortItem> collection;
						if ((collection = values[2] as ObservableCollection<CargoReletPortItem>) != null)
						{
							return this.IsReadOnlyDeparture(cargoReletPortItem, collection);
						}
					}

					TimeCharterPortItem timeCharterPortItem;
					if ((timeCharterPortItem = values[1] as TimeCharterPortItem) != null)
					{
						ObservableCollection<TimeCharterPortItem> timeCharterPortItems;
						if ((timeCharterPortItems = values[2] as ObservableCollection<TimeCharterPortItem>) != null)
						{
							return this.IsReadOnlyDeparture(timeCharterPortItem, timeCharterPortItems);
						}
					}
				}
			}

			// Any other column, a null column, or mismatched item and collection types end here as
			// read-only.
			return true;
		}

		/// <summary>
		/// Only the first port's arrival is read-only: a non-passthrough item returns isFirst, so
		/// index 0 is read-only and index 2 of three is editable. lastItem only guards against an
		/// empty list or a null last element.
		/// </summary>
		private bool IsReadOnlyArrival(VoyagePortItem item, ObservableCollection<VoyagePortItem> items)
		{
			int index = items.IndexOf(item);
			bool isFirst = index == 0;
			VoyagePortItem lastItem = items.LastOrDefault();
			if (item.Port.FlowType != ModelModule.TramperModel.Port.PortFlowType.Passthrough && lastItem != null)
			{
				return isFirst;
			}
			return true;
		}

		/// <summary>
		/// This applies the same rule as the voyage overload to cargo relet rows.
		/// </summary>
		private bool IsReadOnlyArrival(CargoReletPortItem item, ObservableCollection<CargoReletPortItem> items)
		{
			int index = items.IndexOf(item);
			bool isFirst = index == 0;
			CargoReletPortItem lastItem = items.LastOrDefault<CargoReletPortItem>();
			if (item.Port.FlowType != ModelModule.TramperModel.Port.PortFlowType.Passthrough && lastItem != null)
			{
				return isFirst;
			}
			return true;
		}

		/// <summary>
		/// The departure is read-only unless the item is last. With three items, index 0 gives 1
		/// &lt; 3, which is true, and index 2 gives 3 &lt; 3, which is false. An item not in the
		/// list has index -1, so 0 &lt; Count keeps it read-only.
		/// </summary>
		private bool IsReadOnlyDeparture(VoyagePortItem item, ObservableCollection<VoyagePortItem> items)
		{
			if (item.Port.FlowType != ModelModule.TramperModel.Port.PortFlowType.Passthrough)
			{
				return items.IndexOf(item) + 1 < items.Count;
			}
			return true;
		}

		/// <summary>
		/// This matches the voyage departure rule above.
		/// </summary>
		private bool IsReadOnlyDeparture(CargoReletPortItem item, ObservableCollection<CargoReletPortItem> items)
		{
			if (item.Port.FlowType != ModelModule.TramperModel.Port.PortFlowType.Passthrough)
			{
				return items.IndexOf(item) + 1 < items.Count;
			}
			return true;
		}

		/// <summary>
		/// This is the reverse of the other departure overloads: only the last item is read-only.
		/// For example, index 2 of three gives 3 &gt;= 3, which is true, and index 0 gives false.
		/// The bool comes back boxed as an object.
		/// </summary>
		private object IsReadOnlyDeparture(TimeCharterPortItem item, ObservableCollection<TimeCharterPortItem> items)
		{
			if (item.Port.FlowType != ModelModule.TramperModel.Port.PortFlowType.Passthrough)
			{
				return (items.IndexOf(item) + 1 >= items.Count) ? true : false;
			}
			return true;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
