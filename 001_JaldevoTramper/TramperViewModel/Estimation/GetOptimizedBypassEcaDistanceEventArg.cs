using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// Asks which optimized ECA bypass an estimation sheet takes for the distances
    /// <see cref="ListItemDistance" /> gets; the listener answers through
    /// <see cref="BypassEcaOption" />.
    /// </summary>
    public class GetOptimizedBypassEcaDistanceEventArg : EventArgs
    {
        public AsyncGetDistanceResult ListItemDistance { get; set; }

        public BypassEcaOptions BypassEcaOption { get; set; }
    }
}
