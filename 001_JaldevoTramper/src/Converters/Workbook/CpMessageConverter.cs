namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Globalization;
	using System.Windows.Data;
	using System.Windows.Markup;


	public partial class CpMessageConverter : MarkupExtension, IValueConverter
	{
		public string HeadCpKey { get; set; }

		public string SubCpKey { get; set; }

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			// Returning this instance lets XAML use the converter inline as a markup extension.
			return this;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
