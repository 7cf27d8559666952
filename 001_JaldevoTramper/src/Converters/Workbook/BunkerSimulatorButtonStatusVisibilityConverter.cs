/*
 * Multi-value converter that returns itself from ProvideValue so it can be written inline in XAML;
 * ConvertBack throws NotSupportedException.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Markup;

	using Jaldevo.Tramper.Types.Bunker;

	public partial class BunkerSimulatorButtonStatusVisibilityConverter : MarkupExtension, IMultiValueConverter
	{
		/// <summary>
		/// The public setter lets markup set this flag on the extension instance.
		/// </summary>
		public bool Inverse { get; set; }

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
