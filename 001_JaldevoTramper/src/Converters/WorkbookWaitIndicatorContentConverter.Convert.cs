/*
 * Shows the first set value among the bound values, as WaitIndicatorContent.FirstSetValue picks
 * it.
 */
namespace Jaldevo.Tramper.Converters
{
	using System;
	using System.Globalization;

	public partial class WorkbookWaitIndicatorContentConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			return WaitIndicatorContent.FirstSetValue(values);
		}
	}
}
