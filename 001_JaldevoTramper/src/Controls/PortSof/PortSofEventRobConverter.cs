/*
 * Reads one bunker remaining-on-board figure for a multi-binding. The bindings must supply, in
 * order, a PortSofEvent, a BunkerType and the string Received or Remaining. The result is a
 * nullable double. It is null when an input has the wrong type, when no bunker item matches, or
 * when the string is anything else.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortSof;
using Jaldevo.Types;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.PortSof;

public class PortSofEventRobConverter : MarkupExtension, IMultiValueConverter
{
    public object Convert(
        object[] values,
        Type targetType,
        object parameter,
        CultureInfo culture
    )
    {
        var portSofAllInOneModel = values[0] as PortSofEvent;
        if (portSofAllInOneModel == null)
            return null;
        if (!(values[1] is BunkerType bunkerType))
            return null;
        var robType = values[2] as string;
        if (robType == null)
            return null;
        // Takes the first bunker item of that type. If there is none, the ?. accesses below make
        // the result null. For example, Remaining with no item of that bunker type returns null.
        var portSofEventBunkerListItem =
            portSofAllInOneModel.BunkerItems.FirstOrDefault(x =>
                x.BunkerTypeId == bunkerType
            );
        // The string comparison is exact and case-sensitive.
        if (robType == "Received")
            return (double?)portSofEventBunkerListItem?.ReceivedBunkerRob;
        if (robType == "Remaining")
            return (double?)portSofEventBunkerListItem?.RemainingBunkerRob;
        return null;
    }

    public object[] ConvertBack(
        object value,
        Type[] targetTypes,
        object parameter,
        CultureInfo culture
    ) => throw new NotSupportedException();

    public override object ProvideValue(IServiceProvider serviceProvider) => this;
}
