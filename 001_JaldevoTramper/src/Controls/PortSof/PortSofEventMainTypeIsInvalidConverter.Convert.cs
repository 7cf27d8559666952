/*
 * Tells a binding whether an event's main type is invalid for the port operation type, by passing
 * both bound values to IsInvalidMainType.
 */
using System;
using System.Globalization;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortSof;

namespace Jaldevo.Tramper.Controls.PortSof;

public partial class PortSofEventMainTypeIsInvalidConverter
{
    /// <summary>
    /// Values are the port operation type and the main type.
    /// </summary>
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // A null array, too few values or wrongly typed values give false rather than an error.
        return values?.ElementAtOrDefault(0) is PortRotationType portOperationType
            && values.ElementAtOrDefault(1) is PortSofEventMainType mainType
            && IsInvalidMainType(portOperationType, mainType);
    }
}
