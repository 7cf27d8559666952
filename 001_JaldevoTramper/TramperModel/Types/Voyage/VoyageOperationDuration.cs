namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The duration of a calculated voyage in all.
    /// </summary>
    public class VoyageOperationDuration
    {
        public PortDuration Total { get; } = new PortDuration();
    }
}
