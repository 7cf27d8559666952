using System;

namespace Jaldevo.Types
{
    /// <summary>
    /// A port, as the program shows it.
    /// </summary>
    public interface IPort : ICloneable
    {
        string Name { get; }

        string PortName { get; }

        string CountryName { get; }

        string WaterAreaName { get; }

        int Id { get; }

        int PortId { get; }

        string GetDisplayPortName(bool viewFullName, bool viewPortCode);

        string DisplayName { get; }

        ModelModule.TramperModel.Port.PortFlowType FlowType { get; }

        /// <summary>
        /// The port as grids show it.
        /// </summary>
        string DisplayText { get; }

        /// <summary>
        /// The ship whose call at the port this is; null when the port stands for no call.
        /// </summary>
        int? ShipId { get; }

        /// <summary>
        /// The group the port belongs to; null when it belongs to none.
        /// </summary>
        string Group { get; }
    }
}
