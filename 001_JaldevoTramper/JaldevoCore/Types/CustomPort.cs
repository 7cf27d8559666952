namespace Jaldevo.Types
{
    /// <summary>
    /// A port that the user named, not one from the port list.
    /// </summary>
    public class CustomPort : IPort
    {
        public CustomPort()
        {
        }

        public CustomPort(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public string PortName { get; set; }

        public string CountryName { get; set; }

        public string WaterAreaName { get; set; }

        public int Id { get; set; }

        public int PortId { get; set; }

        public ModelModule.TramperModel.Port.PortFlowType FlowType { get; set; }

        /// <summary>
        /// A port the user named is shown by that name.
        /// </summary>
        public string GetDisplayPortName(bool viewFullName, bool viewPortCode) => Name;

        public object Clone() => MemberwiseClone();

        public string DisplayName => GetDisplayPortName(false, false);

        public string DisplayText => DisplayName;

        /// <summary>
        /// The port as an editor or a grid cell shows it: its name.
        /// </summary>
        public override string ToString() => DisplayName;

        public int? ShipId { get; set; }

        public string Group { get; set; }
    }
}
