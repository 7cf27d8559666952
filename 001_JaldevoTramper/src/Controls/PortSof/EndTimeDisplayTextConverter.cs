/*
 * Produces end-time display text for XAML multi-bindings and serves itself as a markup extension;
 * converting back always throws.
 */
using System;
using System.Globalization;
using System.Windows.Markup;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.PortSof;

public partial class EndTimeDisplayTextConverter : MarkupExtension, IMultiValueConverter
{
	public static string Convert(DateTime endTime, DateTime startTime)
	{
		// An end on the start's own date shows 24:00, and an end on any other date shows its own
		// HH:mm time.
		return startTime.Date == endTime.Date ? "24:00" : endTime.ToString("HH:mm");
	}

	public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
	{
		throw new NotSupportedException();
	}

	public override object ProvideValue(IServiceProvider serviceProvider)
	{
		return this;
	}
}
