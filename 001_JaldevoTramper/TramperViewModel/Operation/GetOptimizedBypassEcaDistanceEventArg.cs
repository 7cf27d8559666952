using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// Asks which optimized ECA bypass to take for <see cref="DistanceResult" />; the listener
    /// answers through <see cref="Option" />.
    /// </summary>
    public class GetOptimizedBypassEcaDistanceEventArg : EventArgs
    {
        public GetOptimizedBypassEcaDistanceResult DistanceResult { get; set; }

        public BypassEcaOptions Option { get; set; }
    }
}
