/*
 * Builds the tooltip text for an OtherItem cell, used directly from XAML because ProvideValue
 * returns the converter itself. When a charge unit is applied, it returns the charge unit value.
 * For two specific pallet units, a line break and extra text from other converters' lookups are
 * added after it. Any other input gives null.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Jaldevo.Tramper.Types;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls
{
	public class OtherItemCellTooltipConverter : MarkupExtension, IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is OtherItem otherItem)
			{
				if (otherItem?.IsChargeUnitApplied == true)
				{
					// Plain ordinal string comparison, so a value differing only in case or
					// spacing falls through to the plain charge unit text.
					if (string.Equals(otherItem.ChargeUnitValue, DebitChargeUnitDefine.PalletMade1018))
					{
						return $"{otherItem.ChargeUnitValue}{Environment.NewLine}{Balancing.HireSoa.PalletDiscrepancyExpenseWorkbookConverter.cb(131)}";
					}
					else if (string.Equals(otherItem.ChargeUnitValue, DebitChargeUnitDefine.Pallet11))
					{
						return $"{otherItem.ChargeUnitValue}{Environment.NewLine}{Balancing.Common.UnitExpenseWorkbookConverter.cd(4)}";
					}
					return otherItem.ChargeUnitValue;
				}
			}
			// Reached for non-OtherItem values and for items with no charge unit applied; a null
			// tooltip shows nothing.
			return null;
		}
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}
}
