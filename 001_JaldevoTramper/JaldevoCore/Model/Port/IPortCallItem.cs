namespace Jaldevo.Model.Port
{
    /// <summary>
    /// A port call as the port helpers see it.
    /// </summary>
    public interface IPortCallItem
    {
        /// <summary>
        /// Whether the arrival time is fixed by a record and can no longer be changed.
        /// </summary>
        bool IsArrivalFixed { get; }
    }
}
