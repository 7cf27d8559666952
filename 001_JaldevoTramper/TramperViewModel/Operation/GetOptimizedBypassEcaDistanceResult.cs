namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The distances found for an optimized ECA bypass: the call that gets them, handed on to the
    /// optimized bypass window as its distance getter.
    /// </summary>
    public class GetOptimizedBypassEcaDistanceResult
    {
        public AsyncGetDistanceResult GetDistance { get; set; }

        public static implicit operator AsyncGetDistanceResult(GetOptimizedBypassEcaDistanceResult result) => result?.GetDistance;
    }
}
