/*
 * Turns a FreightSoaOutputType into the label shown in one-way WPF bindings. Because it is also a
 * markup extension, it can be used inline in XAML without a resource entry.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa;

public class FreightSoaOutputTypeDisplayTextConverter : MarkupExtension, IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // The value is unboxed directly, so the bound value must be a FreightSoaOutputType; a null
        // or a different type throws.
        return GetTypeName((FreightSoaOutputType)value);
    }

    public static string GetTypeName(FreightSoaOutputType type)
    {
        switch (type)
        {
            case FreightSoaOutputType.PreCharterSoa:
                return "Standalone";
            case FreightSoaOutputType.BoundVoyageSoa:
                return "Bound Voyage SOA";
            case FreightSoaOutputType.CharterSoa:
                return "Charter SOA";
        }

        // Values without a case above fall back to the enum member's name.
        return type.ToString();
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Hands back this same instance as the converter.
    /// </summary>
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }
}
