namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A vessel as the vessel editors offer it.
    /// </summary>
    public class VesselItem
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public override string ToString() => Name;
    }
}
