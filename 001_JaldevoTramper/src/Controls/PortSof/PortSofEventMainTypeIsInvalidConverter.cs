/*
 * Decides whether a main event type is out of place for a port rotation type, and acts as a XAML
 * markup extension for a one-way multi-value converter. The rules match the extra entries
 * PortSofEventMainTypeComboBoxEdit offers: Anchoring belongs to arrivals, Cargo to departures and
 * BallastOps to the two BB types. Each case rejects the special types that belong to the other
 * rotation types.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortSof;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.PortSof;

public partial class PortSofEventMainTypeIsInvalidConverter : MarkupExtension, IMultiValueConverter
{
    public static bool IsInvalidMainType(
        PortRotationType portOperationType,
        PortSofEventMainType mainType
    )
    {
        switch (portOperationType)
        {
            case PortRotationType.Arrival:
            case PortRotationType.ArrivalOps:
                return mainType == PortSofEventMainType.Cargo
                    || mainType == PortSofEventMainType.BallastOps;
            case PortRotationType.Departure:
            case PortRotationType.DepartureOps:
                return mainType == PortSofEventMainType.Anchoring
                    || mainType == PortSofEventMainType.BallastOps;
            case PortRotationType.FirstDepartureBB:
            case PortRotationType.LastArrOpsFirstDepartureBB:
                return mainType == PortSofEventMainType.Anchoring
                    || mainType == PortSofEventMainType.Cargo;
            // Transit and ShiftingRotation reject all three special types, so only Port, Sea, Note
            // and None count as valid there.
            case PortRotationType.Transit:
            case PortRotationType.ShiftingRotation:
                return mainType == PortSofEventMainType.Anchoring
                    || mainType == PortSofEventMainType.Cargo
                    || mainType == PortSofEventMainType.BallastOps;
            // Rotation types not listed here accept every main type.
            default:
                return false;
        }
    }

    /// <summary>
    /// Throws on any attempt to write back, so bindings through this converter only go from source
    /// to target.
    /// </summary>
    public object[] ConvertBack(
        object value,
        Type[] targetTypes,
        object parameter,
        CultureInfo culture
    ) => throw new NotSupportedException();

    /// <summary>
    /// Returns itself so that XAML can use the class inline as a converter without declaring a
    /// resource.
    /// </summary>
    public override object ProvideValue(IServiceProvider serviceProvider) => this;
}
