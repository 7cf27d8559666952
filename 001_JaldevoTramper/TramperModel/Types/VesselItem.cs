namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A vessel as the vessel list shows it.
    /// </summary>
    public class VesselItem
    {
        public int? Id { get; set; }
    }
}
