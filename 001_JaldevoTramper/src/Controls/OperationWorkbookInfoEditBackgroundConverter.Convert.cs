using System;
using System.Globalization;
using System.Windows;

namespace Jaldevo.Tramper.Controls
{
	public partial class OperationWorkbookInfoEditBackgroundConverter
	{
		/// <summary>
		/// The background is left as it is; a workbook reference gives no special background.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return DependencyProperty.UnsetValue;
		}
	}
}
