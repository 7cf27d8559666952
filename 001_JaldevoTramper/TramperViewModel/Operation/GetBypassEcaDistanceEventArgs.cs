using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// Asks how a route bypasses an ECA: the listener answers through <see cref="Option" /> and
    /// <see cref="OptimizedDistance" />.
    /// </summary>
    public class GetBypassEcaDistanceEventArgs : EventArgs
    {
        public double? EcaDistance { get; set; }

        public bool IsBypassEcaDistanceLowRange { get; set; }

        public double? HourlyConsumption { get; set; }

        public double? OptimizedDistance { get; set; }

        public BypassEcaOptions Option { get; set; }
    }
}
