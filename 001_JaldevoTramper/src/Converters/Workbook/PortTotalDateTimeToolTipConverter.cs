/*
 * Builds the tooltip for a pair of port date-times in a WPF multi-binding. Values 0 to 2 are an
 * optional first time, offset and time zone, and values 3 to 5 are the required second set. Each
 * set is rendered through PortUtcTimeDisplayConverter and passed to
 * DictionaryUtils.OfPortTotalSummary with no middle value and no suffix.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Markup;
	using Jaldevo.App.Wpf.Common.Interface;
	using Jaldevo.App.Wpf.Common.Interface.ViewModel;
	using Jaldevo.Tramper.Types;

	/// <summary>
	/// Represents a converter which converts the given data times to a displayable tooltip text.
	/// </summary>
	public class PortTotalDateTimeToolTipConverter : MarkupExtension, IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// Without a complete second set no tooltip is produced and null is returned. Indexing
			// up to values[5] assumes the binding supplies at least six values.
			if (!(values[3] is DateTime) || !(values[4] is TimeSpan) || !(values[5] is TimeZoneData timeZoneData))
				return null;

			// Stays null when any of the first three values has the wrong type, so the summary
			// receives only the second value.
			string firstValue = null;
			if (values[0] is DateTime firstTime &&
			    values[1] is TimeSpan firstOffSet &&
			    values[2] is TimeZoneData firstTimeZone)
				firstValue = GetDisplayableValue(firstTime, firstOffSet, firstTimeZone, targetType, parameter, culture);

			string secondValue = GetDisplayableValue((DateTime)values[3], (TimeSpan)values[4], timeZoneData, targetType, parameter, culture);

			return DictionaryUtils.OfPortTotalSummary(firstValue, secondValue, null, null);
		}

		/// <summary>
		/// One display converter is created with this instance and reused for both times.
		/// </summary>
		private readonly PortUtcTimeDisplayConverter portUtcTimeDisplayConverter = new PortUtcTimeDisplayConverter();

		private string GetDisplayableValue(DateTime source, TimeSpan offSetTime, TimeZoneData timeZone, Type targetType,
		                                   object parameter, CultureInfo culture)
		{
			// The as cast yields null when the inner converter returns anything other than a
			// string.
			var value = portUtcTimeDisplayConverter.Convert(new object[] { source, offSetTime, timeZone }, targetType, parameter, culture) as string;
			return value;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
		public override object ProvideValue(IServiceProvider serviceProvider) => this;
	}
}
