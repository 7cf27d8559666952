namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Globalization;

	public partial class CpMessageConverter
	{
		/// <summary>
		/// The message of the head charter party when the value is true, else that of a sub charter
		/// party.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return I18N.Message(value is true ? HeadCpKey : SubCpKey);
		}
	}
}
