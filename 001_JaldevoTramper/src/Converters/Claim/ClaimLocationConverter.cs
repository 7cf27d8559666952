/*
 * Builds a location label for four claim item types. For each type it picks a sailing type and
 * start and end ports, then hands them to GetLocation. Ballast shows only the start port, and
 * Laden shows "start - end". Missing ports give "-", and unknown items give an empty string.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using Jaldevo.Tramper.Types.Claim;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Claim
{
    public class ClaimLocationConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            switch (value)
            {
                // The sailing type comes from GetSailingType. Each port uses its override only
                // when the port itself is null.
                case OffHireItem offHireItem:
                    {
                        var details = this.GetLocation(offHireItem.GetSailingType(),
                                           offHireItem.StartPort ?? offHireItem.StartPortOverride,
                                           offHireItem.EndPort ?? offHireItem.EndPortOverride);

                        return details;
                    }

                // On-hire claim items are always treated as Laden, so both the start and the end
                // port are required.
                case OnHireClaimItem onHireItem:
                    {
                        var details = this.GetLocation(OffHireSailingType.Laden,
                                           onHireItem.StartPort ?? onHireItem.StartPortOverride,
                                           onHireItem.EndPort ?? onHireItem.EndPortOverride);

                        return details;
                    }

                // HireSoa items carry their own SailingType and have no override ports.
                case HireSoaOffHire hireSoaOffHire:
                    {
                        var details = this.GetLocation(hireSoaOffHire.SailingType,
                                           hireSoaOffHire.StartPort,
                                           hireSoaOffHire.EndPort);

                        return details;
                    }

                case HireSoaOnHireClaim hireSoaOnHireClaim:
                    {
                        var details = this.GetLocation(OffHireSailingType.Laden,
                                           hireSoaOnHireClaim.StartPort,
                                           hireSoaOnHireClaim.EndPort);

                        return details;
                    }
            }

            // Unmatched types, including null, give an empty string rather than GetLocation's "-".
            return string.Empty;
        }

        /// <summary>
        /// Returns "-" when a required port is null or the sailing type is neither Ballast nor
        /// Laden.
        /// </summary>
        private string GetLocation(OffHireSailingType sailingType, IPort startPort, IPort endPort)
        {
            switch (sailingType)
            {
                case OffHireSailingType.Ballast:
                    // Ballast needs only the start port, and any end port is ignored.
                    if (startPort == null) break;

                    return startPort.ToVesselMovementDescription(withCountryName: true, withWaterAreaName: true);

                case OffHireSailingType.Laden:
                    // Laden needs both ports. For example, start "A" and end "B" give "A - B",
                    // each with its country and water area names.
                    if (startPort == null || endPort == null) break;

                    return $"{startPort.ToVesselMovementDescription(withCountryName: true, withWaterAreaName: true)} - {endPort.ToVesselMovementDescription(withCountryName: true, withWaterAreaName: true)}";}

            return "-";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Passes the value back unchanged.
            return value;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
