namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Globalization;

	public partial class BunkerSimulatorButtonTooltipConverter
	{
		/// <summary>
		/// No tooltip text is known for the bunker simulator button.
		/// </summary>
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
