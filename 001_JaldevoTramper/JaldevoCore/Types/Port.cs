using ModelModule.TramperModel.Port;
using System;

namespace Jaldevo.Types
{
    public class Port : IPort
    {
        public bool IsSeaPort { get; set; }

        public System.TimeSpan UtcOffset { get; set; }

        public int Id { get; set; }

        public int PortId { get; set; }

        public string Name { get; set; }

        public string PortName { get; set; }

        public string Code { get; set; }

        public string CountryName { get; set; }

        public string WaterAreaName { get; set; }

        public PortFlowType FlowType { get; set; }

        public string GetDisplayPortName(bool viewFullName, bool viewPortCode)
        {
            return viewPortCode && !string.IsNullOrEmpty(Code) ? Code : Name;
        }

        public bool IsCanal { get; set; }

        public object Clone() => MemberwiseClone();

        /// <summary>
        /// The time now at the port.
        /// </summary>
        public System.DateTime LocalNow => System.DateTime.UtcNow + UtcOffset;

        public string GetName() => Name;

        public string DisplayName => GetDisplayPortName(false, false);
        /// <summary>
        /// The port's name as it is shown to the user.
        /// </summary>
        public string GetConvertedPortName() => GetDisplayPortName(false, false);

        /// <summary>
        /// The key the port is told by: its code.
        /// </summary>
        public string Key => Code;

        public string DisplayText => DisplayName;

        /// <summary>
        /// The port as an editor or a grid cell shows it: its name.
        /// </summary>
        public override string ToString() => DisplayName;

        public int? ShipId { get; set; }

        /// <summary>
        /// True for a marine port; supplies there show no unit price.
        /// </summary>
        public bool IsMarine { get; set; }

        public string Group { get; set; }

        /// <summary>
        /// Whether calls at the port are restricted.
        /// </summary>
        public bool IsRestricted { get; set; }

        /// <summary>
        /// Whether calls at the port are prohibited.
        /// </summary>
        public bool IsProhibited { get; set; }

        /// <summary>
        /// The port's offset from UTC, as <see cref="UtcOffset" />.
        /// </summary>
        public System.TimeSpan Timezone => UtcOffset;

        /// <summary>
        /// The short name of the port: its code.
        /// </summary>
        public string PortAbbreviation => Code;

        /// <summary>
        /// The port's time zone: its offset from UTC.
        /// </summary>
        public System.TimeSpan TimeZone => UtcOffset;
    }
}
