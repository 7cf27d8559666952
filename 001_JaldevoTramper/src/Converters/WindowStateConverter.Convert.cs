namespace Jaldevo.Tramper.Converters
{
	using System;
	using System.Globalization;
	using System.Windows;

	public partial class WindowStateConverter
	{
		/// <summary>
		/// A true value maximizes the window; otherwise it is shown normal.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is true ? WindowState.Maximized : WindowState.Normal;
		}
	}
}
