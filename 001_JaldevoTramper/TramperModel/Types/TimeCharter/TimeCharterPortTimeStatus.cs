namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// Where a time charter port stands in time.
    /// </summary>
    public enum TimeCharterPortTimeStatus
    {
        /// <summary>
        /// No status set.
        /// </summary>
        None,

        /// <summary>
        /// The port the ship is now bound for or at.
        /// </summary>
        Current
    }
}
