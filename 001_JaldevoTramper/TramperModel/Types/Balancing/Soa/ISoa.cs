namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A statement of account (hire or freight), by its id.
    /// </summary>
    public interface ISoa
    {
        int? SoaId { get; }
    }
}
