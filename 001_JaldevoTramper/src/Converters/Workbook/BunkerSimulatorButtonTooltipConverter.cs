/*
 * Multi-value converter used directly as a XAML markup extension: ProvideValue hands back this
 * instance, and any attempt at reverse conversion throws NotSupportedException.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Globalization;
	using System.Windows.Data;
	using System.Windows.Markup;

	using Jaldevo.Tramper.Types;
	using Jaldevo.Tramper.Types.Bunker;

	public partial class BunkerSimulatorButtonTooltipConverter : MarkupExtension, IMultiValueConverter
	{
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
