namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A port row of a voyage, cargo relet or time charter route that the port grids link with the
    /// row above it (see <see cref="LinkablePortItemExtensions" />).
    /// </summary>
    public interface ILinkablePortItem
    {
        string SyncId { get; set; }

        /// <summary>
        /// Whether the port is linked to a port above it.
        /// </summary>
        bool IsLinked { get; set; }

        /// <summary>
        /// The sync id of the port it is linked under; null when it is not linked.
        /// </summary>
        string LinkedSyncId { get; set; }
    }
}
