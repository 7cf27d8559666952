/*
 * Reports whether a bunker type is absent from a collection, for a two-value binding of the
 * collection and the candidate type. Reverse conversion throws.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Data;
	using System.Windows.Markup;

	using Jaldevo.Tramper.Types.Bunker;
	using Jaldevo.Types;

	public class BunkerTypeChangableConverter : MarkupExtension, IMultiValueConverter
	{
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			BunkerType bunkerType;
			ObservableCollection<BunkerType> items;
			if ((items = values[0] as ObservableCollection<BunkerType>) != null)
			{
				object targetValue;
				if ((targetValue = values[1]) is BunkerType)
				{
					bunkerType = (BunkerType)targetValue;
					// The result is false only when the collection already holds an equal type,
					// e.g. {A, B} with B. An empty collection gives true.
					return items.All(b => b != bunkerType);
				}
			}

			// A wrong collection type or a second value that is not a BunkerType also falls
			// through to true.
			return true;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
