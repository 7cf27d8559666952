namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// What is done with cargo at a port item.
    /// </summary>
    public enum PortItemKind
    {
        Other,
        Load,
        Discharge,
    }
}
