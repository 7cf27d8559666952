namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The performance figures of a vessel as the performance view shows them.
    /// </summary>
    public class PerformanceViewData
    {
    }
}
