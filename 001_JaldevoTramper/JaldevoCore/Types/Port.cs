namespace Jaldevo.Types
{
    /// <summary>
    /// A port, by its id and name.
    /// </summary>
    public class Port
    {
        public int? PortId { get; set; }

        public string Name { get; set; }
    }
}
