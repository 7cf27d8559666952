using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// Asks how a route of a time charter out bypasses an ECA: the listener answers through
    /// <see cref="Options" />.
    /// </summary>
    public class GetBypassEcaDistanceEventArgs : EventArgs
    {
        public BypassEcaOptions Options { get; set; }

        public double? EcaDistance { get; set; }

        public double? OutBypassEcaDistance { get; set; }

        public double? BypassEcaDistance { get; set; }
    }
}
