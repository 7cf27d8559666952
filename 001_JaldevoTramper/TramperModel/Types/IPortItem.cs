namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A port item of a sheet's route.
    /// </summary>
    public interface IPortItem
    {
        /// <summary>
        /// The number of the port within its sheet.
        /// </summary>
        int Index { get; }
    }
}
