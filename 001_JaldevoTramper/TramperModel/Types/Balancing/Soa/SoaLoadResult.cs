namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// Whether loading a statement of account failed for some of its parts.
    /// </summary>
    public class SoaLoadResult
    {
        public bool HasFailure { get; set; }
    }
}
