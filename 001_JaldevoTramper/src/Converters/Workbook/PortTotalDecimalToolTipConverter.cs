/*
 * Builds a tooltip comparing two numbers from a multi-binding. Values 0 and 1 must be boxed
 * doubles, and the converter parameter is a string giving the number of decimal places. Both
 * numbers and their difference are formatted through DoubleToTextConverter and passed to
 * DictionaryUtils.OfPortTotalSummary as first, second and middle values.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using Jaldevo.App.Converters;
	using Jaldevo.App.Wpf.Common.Interface;
	using Jaldevo.App.Wpf.Common.Interface.ViewModel;
	using System;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Markup;

	/// <summary>
	/// Represents a converter which converts the given decimals to a displayable tooltip text.
	/// </summary>
	public class PortTotalDecimalToolTipConverter : MarkupExtension, IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// Returns null unless both values are doubles and the parameter is a string that
			// parses as an int, such as "2". A boxed int or decimal fails the double test.
			if (!(values[0] is double) || !(values[1] is double) || !(parameter is string decimalPlaceText) ||
			    !int.TryParse(decimalPlaceText, out int decimalPlace))
				return null;

			var firstValue = GetDisplayableValue((double)values[0], decimalPlace, targetType, parameter, culture);
			var secondValue = GetDisplayableValue((double)values[1], decimalPlace, targetType, parameter, culture);

			// The difference is second minus first: 10.5 and 12 give 1.5, and reversing the two
			// inputs gives -1.5.
			var difference = (double)values[1] - (double)values[0];
			var middleValue = GetDisplayableValue(difference, decimalPlace, targetType, parameter, culture);

			return DictionaryUtils.OfPortTotalSummary(firstValue, secondValue, middleValue, null);
		}

		private readonly DoubleToTextConverter doubleToTextConverter = new DoubleToTextConverter();

		private string GetDisplayableValue(double source, int decimalPlac, Type targetType, object parameter, CultureInfo culture)
		{
			// The decimal places travel inside the values array, and the inner converter receives
			// a null parameter.
			var value = doubleToTextConverter.Convert(new object[] { source, decimalPlac }, targetType, null, culture) as string;
			return value;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
		public override object ProvideValue(IServiceProvider serviceProvider) => this;
	}
}
