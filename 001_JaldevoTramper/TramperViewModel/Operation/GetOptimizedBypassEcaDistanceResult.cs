namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The distances found for an optimized ECA bypass.
    /// </summary>
    public class GetOptimizedBypassEcaDistanceResult
    {
    }
}
