namespace Jaldevo.Tramper.Converters
{
	using System;
	using System.Globalization;

	public partial class WorkbookWaitIndicatorContentConverter
	{
		/// <summary>
		/// The content is the first value that is set.
		/// </summary>
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			if (values == null)
			{
				return null;
			}
			foreach (var value in values)
			{
				if (value != null && value != System.Windows.DependencyProperty.UnsetValue)
				{
					return value;
				}
			}
			return null;
		}
	}
}
