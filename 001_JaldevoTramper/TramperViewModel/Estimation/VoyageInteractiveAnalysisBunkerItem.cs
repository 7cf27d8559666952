using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// A bunker column of the voyage interactive analysis.
    /// </summary>
    public class VoyageInteractiveAnalysisBunkerItem
    {
        public BunkerType? BunkerType { get; set; }

        public static implicit operator BunkerType?(VoyageInteractiveAnalysisBunkerItem item)
        {
            return item?.BunkerType;
        }
    }
}
