using System.Collections.Generic;

namespace Jaldevo.Types
{
    public static class PortExtensions
    {
        /// <summary>
        /// The port name, followed by the country and the water area when asked for and known.
        /// </summary>
        public static string ToVesselMovementDescription(this IPort port, bool withCountryName = false, bool withWaterAreaName = false)
        {
            var extras = new List<string>();

            if (withCountryName && !string.IsNullOrEmpty(port.CountryName))
            {
                extras.Add(port.CountryName);
            }

            if (withWaterAreaName && !string.IsNullOrEmpty(port.WaterAreaName))
            {
                extras.Add(port.WaterAreaName);
            }

            return extras.Count == 0 ? port.Name : $"{port.Name} ({string.Join(", ", extras)})";
        }

        /// <summary>
        /// The port's display name; an <see cref="IPort" /> holds no time zone, so <paramref name="showTimeZone" /> adds nothing.
        /// </summary>
        public static string ToFullString(this IPort port, bool showFullCountryName, bool showTimeZone)
        {
            return port.GetDisplayPortName(showFullCountryName, false);
        }

        /// <summary>
        /// The port's name as <see cref="IPort.GetDisplayPortName" /> gives it.
        /// </summary>
        public static string AsName(this IPort port) => port.Name;
        public static string GetPortName(this IPort port, bool viewFullName, bool viewPortCode) => port.GetDisplayPortName(viewFullName, viewPortCode);

        /// <summary>
        /// The port's full display name.
        /// </summary>
        public static string GetDisplayFullName(this IPort port) => port.GetDisplayPortName(true, false);
    }
}
