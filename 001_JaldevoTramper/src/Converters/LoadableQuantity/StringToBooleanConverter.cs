using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.LoadableQuantity
{
	/// <summary>
	/// String 값에대한 Boolean 변환 컨버터.
	/// </summary>
	public class StringToBooleanConverter : MarkupExtension, IValueConverter

	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// True only when both value and parameter are strings and equal by ordinal,
			// case-sensitive comparison.
			if (value is string strValue and not null && parameter is string strParameter and not null)
				return strValue.Equals(strParameter);
			return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Writing back returns the parameter when the control is checked; an unchecked
			// control of a radio-button group leaves the source to the checked one.
			return value is true ? parameter : Binding.DoNothing;
		}

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}
}
