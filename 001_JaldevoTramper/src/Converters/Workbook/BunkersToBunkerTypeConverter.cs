/*
 * Picks an item from a collection of nullable bunker types by a position taken from the second
 * binding value, which is converted to text and parsed as an integer. Reverse conversion throws.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Windows.Data;
	using System.Windows.Markup;

	using Jaldevo.Types;

	public class BunkersToBunkerTypeConverter : MarkupExtension, IMultiValueConverter
	{
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			ObservableCollection<BunkerType?> items;
			// Any value that is not exactly this collection type leaves the target untouched.
			if ((items = (values[0] as ObservableCollection<BunkerType?>)) == null)
			{
				return Binding.DoNothing;
			}

			int index;
			// An index below zero (no item selected), past the end, or one that does not parse,
			// leaves the target unchanged.
			if (!Int32.TryParse(System.Convert.ToString(values[1]), out index) || index < 0 || index >= items.Count)
			{
				return Binding.DoNothing;
			}
			// For example, index "1" with three items yields the second item, and a null slot is
			// returned as null.
			return items[index];
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
