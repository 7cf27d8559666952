namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The account a commission is paid to, by its id and name.
    /// </summary>
    public class SoaForwarder
    {
        public int? Id { get; set; }

        public string Name { get; set; }
    }
}
