using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// Asks how an estimation sheet's route bypasses an ECA: the listener answers through
    /// <see cref="BypassEcaOption" /> and <see cref="OptimizedDistance" />.
    /// </summary>
    public class GetBypassEcaDistanceEventArgs : EventArgs
    {
        public double? EcaControlAreaDistance { get; set; }

        public double? DefaultEcaBypassDistance { get; set; }

        public double? LongerThanDecaDistance { get; set; }

        public double? OptimizedDistance { get; set; }

        public BypassEcaOptions BypassEcaOption { get; set; }
    }
}
