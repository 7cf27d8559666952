/*
 * Converts a bound value to true only when it is a Port, so bindings can tell ports from other
 * IPort values. It can be used directly from XAML, and conversion back is not supported.
 */
using Jaldevo.Types;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls
{
	public class PortTypeToBoolConverter : MarkupExtension, IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Null and any non-Port value, including coordinates, give false.
			if (value is Port)
				return true;
			else
				return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}
}
