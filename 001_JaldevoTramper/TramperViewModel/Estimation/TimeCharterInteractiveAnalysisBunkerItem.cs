using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// A bunker column of the time charter interactive analysis.
    /// </summary>
    public class TimeCharterInteractiveAnalysisBunkerItem
    {
        public BunkerType? BunkerType { get; set; }

        public static implicit operator BunkerType?(TimeCharterInteractiveAnalysisBunkerItem item)
        {
            return item?.BunkerType;
        }
    }
}
