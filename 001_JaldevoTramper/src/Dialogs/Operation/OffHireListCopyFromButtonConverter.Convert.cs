using System;
using System.Globalization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs.Operation
{
	public partial class OffHireListCopyFromButtonConverter
	{
		/// <summary>
		/// True when the charter party type has an opposite side to copy from.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is CharterPartyType type && GetOppositeCharterPartyType(type).HasValue;
		}
	}
}
