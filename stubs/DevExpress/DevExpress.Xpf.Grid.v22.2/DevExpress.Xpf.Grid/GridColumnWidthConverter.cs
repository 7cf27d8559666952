// Stand-in for DevExpress GridColumnWidthConverter: holds values and raises events only.
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Xpf.Grid
{
    public class GridColumnWidthConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || sourceType == typeof(double) || base.CanConvertFrom(context, sourceType);
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is double number)
                return new GridColumnWidth(number);
            if (!(value is string text))
                return base.ConvertFrom(context, culture, value);
            text = text.Trim();
            if (string.Equals(text, "Auto", StringComparison.OrdinalIgnoreCase))
                return new GridColumnWidth(1, GridColumnUnitType.Auto);
            if (text.EndsWith("*"))
                return new GridColumnWidth(text.Length == 1 ? 1 : double.Parse(text.Substring(0, text.Length - 1), CultureInfo.InvariantCulture), GridColumnUnitType.Star);
            return new GridColumnWidth(double.Parse(text, CultureInfo.InvariantCulture));
        }
    }
}
