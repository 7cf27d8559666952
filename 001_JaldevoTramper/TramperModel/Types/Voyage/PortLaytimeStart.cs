namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// When the laytime of a port starts.
    /// </summary>
    public enum PortLaytimeStart
    {
        None,
        AfterLWT,
    }
}
