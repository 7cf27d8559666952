namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// What a vessel does at a port of its rotation.
    /// </summary>
    public enum PortRotationType
    {
        Load,
        Discharge,
    }
}
