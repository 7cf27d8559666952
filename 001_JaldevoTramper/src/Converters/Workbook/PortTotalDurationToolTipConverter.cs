/*
 * Builds a tooltip comparing two durations. Values 0 and 1 must be doubles and value 2 a
 * TimeUnitType. Each number and their difference is converted by DurationConverter into the given
 * unit and then formatted by DoubleToTextConverter. The summary ends with the unit's name in
 * parentheses as its suffix.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using Jaldevo.App.Converters;
	using Jaldevo.App.Wpf.Common.Interface;
	using Jaldevo.App.Wpf.Common.Interface.ViewModel;
	using Jaldevo.Types;
	using System;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Markup;

	/// <summary>
	/// Represents a converter which converts the given durations to a displayable tooltip text.
	/// </summary>
	public class PortTotalDurationToolTipConverter : MarkupExtension, IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// Returns null when either number is not a boxed double or the third value is not a
			// TimeUnitType.
			if (!(values[0] is double) || !(values[1] is double) || !(values[2] is TimeUnitType type))
				return null;

			var firstValue = GetDisplayableValue((double)values[0], type, targetType, parameter, culture);
			var secondValue = GetDisplayableValue((double)values[1], type, targetType, parameter, culture);

			// The difference is taken from the raw inputs before unit conversion and is then
			// converted like the other two values.
			var difference = (double)values[1] - (double)values[0];
			var middleValue = GetDisplayableValue(difference, type, targetType, parameter, culture);

			// The suffix carries the enum's text form of the unit, wrapped in parentheses with a
			// leading space.
			return DictionaryUtils.OfPortTotalSummary(firstValue, secondValue, middleValue, $" ({type})");
		}

		private readonly DoubleToTextConverter doubleToTextConverter = new DoubleToTextConverter();
		private readonly Converters.DurationConverter durationConverter = new Converters.DurationConverter();

		private string GetDisplayableValue(double source, TimeUnitType type, Type targetType, object parameter, CultureInfo culture)
		{
			// The duration result is passed on unchanged as the first element of the text
			// converter's input.
			var durationValue = durationConverter.Convert(new object[] { source, type }, targetType, parameter, culture);
			// Always formats to two decimal places. The direct string cast throws if the text
			// converter returns a non-null value of another type.
			var value = (string)doubleToTextConverter.Convert(new[] { durationValue, 2 }, targetType, parameter, culture);
			return value;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
		public override object ProvideValue(IServiceProvider serviceProvider) => this;
	}
}
