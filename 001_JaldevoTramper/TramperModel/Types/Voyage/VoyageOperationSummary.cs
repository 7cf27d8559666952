namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The summary of a calculated voyage: its duration.
    /// </summary>
    public class VoyageOperationSummary
    {
        public VoyageOperationDuration Duration { get; } = new VoyageOperationDuration();
    }
}
