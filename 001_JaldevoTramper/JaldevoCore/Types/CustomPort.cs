namespace Jaldevo.Types
{
    /// <summary>
    /// A port that the user named, not one from the port list.
    /// </summary>
    public class CustomPort : IPort
    {
        public string Name { get; set; }

        public string PortName { get; set; }

        public string CountryName { get; set; }

        public string WaterAreaName { get; set; }

        public object Clone() => MemberwiseClone();
    }
}
