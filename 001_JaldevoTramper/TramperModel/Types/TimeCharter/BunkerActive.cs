namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// Whether a bunker row can be edited.
    /// </summary>
    public enum BunkerActive
    {
        /// <summary>
        /// No state set.
        /// </summary>
        None,

        Valid
    }
}
